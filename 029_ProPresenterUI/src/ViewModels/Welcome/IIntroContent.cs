/*
 * One intro slideshow item: its content kind and its source string.
 */
namespace ProPresenter.UI.ViewModels.Welcome;

public interface IIntroContent
{
    ContentType Type { get; }
    string Source { get; }
}
