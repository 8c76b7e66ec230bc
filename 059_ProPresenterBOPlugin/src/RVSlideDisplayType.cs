/*
 * Slide display modes with explicit values from 0 to 5.
 */
namespace ProPresenter.BO.Plugin
{
    public enum RVSlideDisplayType
    {
        TextOnly = 0,
        Static = 1,
        Live = 2,
        FullSlide = 3,
        SlideOnly = 4,
        SlidePlusRenderBorder = 5,
    }
}
