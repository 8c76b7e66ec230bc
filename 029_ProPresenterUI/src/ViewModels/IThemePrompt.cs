/*
 * Abstracts the dialogs for theme work: naming a new theme through a save command, confirming
 * deletes, reporting failed deletes or renames, choosing an export, and resolving conflicts.
 */
using System.Collections.Generic;
using Pro.Entity.Persistence;
using Pro.UI.Components;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public interface IThemePrompt
{
	void SaveNewTheme(ICommand<string> saveCommand);
	bool ConfirmDelete(Theme theme);
	void ShowDeleteFailed(Theme theme);
	void ShowRenameFailed(Theme theme, string attemptedName, DocumentRelocation relocation);
	bool ConfirmDelete(TemplateSlide templateSlide);
	bool Export(out IEnumerable<Theme> themes, out string path);
	void ResolveConflict(out bool overwrite, out bool abort);
}
