/*
 * Carries, with no behavior, the path and the start point and endpoint that a handle for inserting
 * a new Bezier point refers to.
 */
using Pro.Editor.Canvas.Handles;

namespace ProPresenter.DO.Slide.Custom.Elements.Handles;

public class NewBezierPointHandleData : IHandleData
{
	public BezierPoint Endpoint { get; }
	public BezierPoint StartPoint { get; }
	public BezierPath Path { get; }

	public NewBezierPointHandleData(BezierPath path, BezierPoint startPoint, BezierPoint endpoint)
	{
		Path = path;
		StartPoint = startPoint;
		Endpoint = endpoint;
	}
}
