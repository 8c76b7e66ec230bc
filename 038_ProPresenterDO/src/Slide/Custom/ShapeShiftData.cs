/*
 * Immutable value holding two BezierPath values and one IPath; record equality compares all three.
 */
using static Pro.Entity.IGraphics.Types;
using ProPresenter.DO.Slide.Custom.Elements;

namespace ProPresenter.DO.Slide.Custom;

public record ShapeShiftData(BezierPath OldLeft, BezierPath NewLeft, IPath Right);
