/*
 * Lists the shape kinds an element can take: Text, ten named outlines and Custom.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Shapes
{
    public enum ShapeType
    {
        Text,
        Rhombus,
        DoubleArrow,
        Ellipse,
        IsoscelesTriangle,
        Polygon,
        Rectangle,
        RightArrow,
        RightTriangle,
        RoundedRectangle,
        Star,
        Custom
    }
}
