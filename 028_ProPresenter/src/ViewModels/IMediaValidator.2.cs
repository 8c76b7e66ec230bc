/*
 * Declares a bool validity check on a media file given as a string.
 */
namespace ProPresenter.ViewModels
{
	public interface IMediaValidator
	{
		bool IsValid(string mediaFile);
	}
}
