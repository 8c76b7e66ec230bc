/*
 * Pairs a theme with the new name requested for it.
 */
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public sealed record ThemeRenameRequest(Theme Theme, string NewName);
