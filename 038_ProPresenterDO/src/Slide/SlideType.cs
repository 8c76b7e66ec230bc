/*
 * Slide kinds; Custom, value 0, is the only member.
 */
namespace ProPresenter.DO.Slide
{
    public enum SlideType
    {
        Custom = 0,
    }
}
