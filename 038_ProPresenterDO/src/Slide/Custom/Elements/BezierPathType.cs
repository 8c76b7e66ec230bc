/*
 * Bezier path kinds with fixed numbers: closed 0, open 1.
 */
namespace ProPresenter.DO.Slide.Custom.Elements
{
    public enum BezierPathType
    {
        Closed = 0,
        Open = 1
    }
}
