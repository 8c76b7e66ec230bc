/*
 * Pairs each stroke style with a dash pattern array through the StrokePattern attribute.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Strokes
{
    public enum StrokeStyle
    {
        /// <summary>
        /// SolidLine gets an empty array, while each dashed style gets two values.
        /// </summary>
        [StrokePattern(new double[] { })]
        SolidLine,
        [StrokePattern(new double[] { 1, 1 })]
        SquareDash,
        [StrokePattern(new double[] { 2, 2 })]
        ShortDash,
        [StrokePattern(new double[] { 4, 2 })]
        LongDash
    }
}
