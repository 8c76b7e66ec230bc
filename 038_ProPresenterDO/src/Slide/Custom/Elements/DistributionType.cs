/*
 * Distribution choices with fixed numbers: horizontal 0, vertical 1, evenly 2.
 */
namespace ProPresenter.DO.Slide.Custom.Elements
{
    public enum DistributionType
    {
        Horizontally = 0,
        Vertically = 1,
        Evenly = 2
    }
}
