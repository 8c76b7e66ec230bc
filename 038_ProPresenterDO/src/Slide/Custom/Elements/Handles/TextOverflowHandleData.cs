/*
 * Ties a handle to a closed Bezier path; Location is read from the path's Position on each access
 * rather than stored.
 */
using Pro.Common.Mathematics;
using Pro.Editor.Canvas.Handles;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles;

public class TextOverflowHandleData : IHandleData
{
    public Vector2<double> Location => AttachedElement.Position;
    public ClosedBezierPath AttachedElement { get; }

    public TextOverflowHandleData(ClosedBezierPath attachedElement)
    {
        AttachedElement = attachedElement;
    }
}
