/*
 * Describes theme browsing and management. Themes sit in a tree of containers, with roots, a
 * current container and back navigation. Commands create, delete, rename, edit, export and select
 * themes, or add the current selection to a theme. EditTheme is raised with the theme to edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Themes;

namespace ProPresenter.UI.ViewModels;

public interface ITemplateVM : INotifyPropertyChanged
{
	event Action<Theme> EditTheme;
	Theme DefaultTheme { get; }
	ThemeCollection Themes { get; }
	IThemeContainer ThemeTree { get; }
	IEnumerable<IThemeContainer> RootThemes { get; }
	ViewType ViewType { get; }
	IThemeContainer CurrentThemeContainer { get; }

	ICommand NewThemeCommand { get; }
	ICommand<Theme> DeleteThemeCommand { get; }
	ICommand<ThemeRenameRequest> RenameThemeCommand { get; }
	ICommand<Theme> EditThemeCommand { get; }
	ICommand ExportThemeCommand { get; }
	ICommand AddSelectionToNewThemeCommand { get; }
	ICommand<Theme> AddSelectionToThemeCommand { get; }
	ICommand<Theme> SelectThemeCommand { get; }
	ICommand GoBackCommand { get; }
	ICommand<IThemeContainer> SelectThemeFolderCommand { get; }
	ICommand ResetViewCommand { get; }
}
