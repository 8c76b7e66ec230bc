/*
 * The shared base of text, fill and visibility links; it holds only the display text.
 */
namespace ProPresenter.DO.Slide.Links
{
    public interface ILinkedObject
    {
        string DisplayText { get; }
    }
}
