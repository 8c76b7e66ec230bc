/*
 * Names the two control points, Q0 and Q1, of a bezier point.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Handles
{
    internal enum BezierControlPointType
    {
        Q0,
        Q1
    }
}
