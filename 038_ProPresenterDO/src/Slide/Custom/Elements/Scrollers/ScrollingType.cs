/*
 * Gives the four directions in which a scroller can move.
 */
namespace ProPresenter.DO.Slide.Custom.Elements.Scrollers
{
    public enum ScrollingType
    {
        Left,
        Right,
        Up,
        Down
    }
}
