/*
 * Carries a theme folder together with the new name requested for it.
 */
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public sealed record ThemeFolderRenameRequest(ThemeContainer Folder, string NewName);
