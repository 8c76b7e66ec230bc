/*
 * Identifies which of the two control points, Q0 or Q1, a handle stands for.
 */
namespace ProPresenter.UI.SlideEditor.Handles;

public enum BezierControlPointType
{
	Q0,
	Q1
}
