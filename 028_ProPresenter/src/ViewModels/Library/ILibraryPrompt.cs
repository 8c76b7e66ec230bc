/*
 * Library prompts: two delete confirmations that return bool, plus informational messages for
 * failures, a missing selection and no internet.
 */
using ProPresenter.DO.Cues;

namespace ProPresenter.ViewModels.Library;

public interface ILibraryPrompt
{
    void ShowNoPlaylistSelected();

    bool ConfirmDeleteLibraries();

    bool ConfirmDeletePresentation(string[] presentationNames);

    void ShowLibraryDeletionFailed();

    void ShowPresentationDeletionFailed();

    void ShowNoInternet();
}
