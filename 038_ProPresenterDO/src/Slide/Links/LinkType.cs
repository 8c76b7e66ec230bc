/*
 * The three link families: text, fill and visibility.
 */
namespace ProPresenter.DO.Slide.Links
{
    public enum LinkType
    {
        Text,
        Fill,
        Visibility
    }
}
