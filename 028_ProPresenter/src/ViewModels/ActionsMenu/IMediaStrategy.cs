/*
 * Adds a media file as an action, or converts media to a slide element when
 * CanConvertMediaToSlideElement permits it.
 */
namespace ProPresenter.ViewModels.ActionsMenu;

public interface IMediaStrategy
{
    bool CanConvertMediaToSlideElement { get; }

    void AddMediaAction(string mediaFile);

    void ConvertMediaToSlideElement();
}
