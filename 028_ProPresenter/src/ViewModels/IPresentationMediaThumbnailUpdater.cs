/*
 * Refreshes the thumbnail tied to the given media file path.
 */
namespace ProPresenter.ViewModels;

public interface IPresentationMediaThumbnailUpdater
{
    void UpdateThumbnail(string mediaFile);
}
