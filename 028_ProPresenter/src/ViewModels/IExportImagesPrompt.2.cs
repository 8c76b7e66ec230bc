/*
 * Declares one parameterless confirmation for exporting images, returning its bool answer.
 */
using ProPresenter.UI.ViewModels.Media;

namespace ProPresenter.ViewModels
{
	public interface IExportImagesPrompt
	{
		bool Confirm();
	}

}
