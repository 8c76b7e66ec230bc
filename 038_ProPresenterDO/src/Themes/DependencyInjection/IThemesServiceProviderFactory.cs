namespace ProPresenter.DO.Themes.DependencyInjection;
using Jab;

/// <summary>
/// ServiceProvider module of the themes folder. The theme services consumers ask for (IThemeRepo,
/// ThemeCollection, IThemeCollection, IThemeFolderOrganizer, ICoreThemeCueApplier, ILocalThemeFoldersStore)
/// are registered by IProPresenterDOServiceProviderModule, so this module adds none.
/// </summary>
[ServiceProviderModule]
public interface IThemesServiceProviderFactory
{
}
