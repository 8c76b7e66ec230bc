/*
 * Declares library prompts: a no-playlist notice, delete confirmations returning bool, deletion
 * failure notices and a no-internet notice.
 */
namespace ProPresenter.ViewModels.Library
{
	public interface ILibraryPrompt
	{
		void ShowNoPlaylistSelected();
		bool ConfirmDeleteLibraries();
		bool ConfirmDeletePresentation(string[] presentationNames);

		void ShowLibraryDeletionFailed();
		void ShowPresentationDeletionFailed();

		void ShowNoInternet();
	}

}
