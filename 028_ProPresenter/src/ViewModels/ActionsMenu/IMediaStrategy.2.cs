/*
 * Declares adding a media file as an action and converting media to a slide element, with a
 * read-only flag for conversion.
 */
using ProPresenter.UI.ViewModels.ActionsMenu;

namespace ProPresenter.ViewModels.ActionsMenu
{
	public interface IMediaStrategy
	{
		bool CanConvertMediaToSlideElement { get; }
		void AddMediaAction(string mediaFile);
		void ConvertMediaToSlideElement();
	}
}
