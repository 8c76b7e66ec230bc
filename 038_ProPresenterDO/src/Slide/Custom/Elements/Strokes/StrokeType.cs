/*
 * Stroke kinds; Default is the only member, so its value is 0.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Strokes
{
    public enum StrokeType
    {
        Default
    }
}
