/*
 * Checks a media file path and returns whether it is valid.
 */
namespace ProPresenter.ViewModels;

public interface IMediaValidator
{
    bool IsValid(string mediaFile);
}
