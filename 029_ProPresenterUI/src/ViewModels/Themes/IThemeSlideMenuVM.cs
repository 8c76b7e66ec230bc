/*
 * Describes a theme menu's bindable data: commands that fetch the media action flag and the
 * recently applied theme data, the flag itself, an observable recent-themes list, the theme
 * collection and a theme tree.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using ProPresenter.DO.Themes;


namespace ProPresenter.UI.ViewModels.Themes
{
	public interface IThemeSlideMenuVM
	{
		public ICommand                FetchMediaActionEnabledCommand     { get; }
		public ICommand                FetchRecentlyAppliedThemeDataCommand    { get; }
		public bool                    MediaActionEnabled                 { get; set; }
		public ObservableCollection<Theme>  RecentThemes                   { get; }
		public IThemeCollection        Themes                             { get; }
		public ThemeContainer          ThemeTree                          { get; }
	}
}
