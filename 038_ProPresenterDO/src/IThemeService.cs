/*
 * Coordinates theme picking: it tracks a current theme container and view type per picker group,
 * records recently applied template slides, searches given containers for a theme or template
 * slide id, tracks acknowledgement of imported themes and raises an event on import. Several async
 * members share the theme repository's names and signatures.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO
{
    public interface IThemeService
    {
		IThemeCollection Themes { get; }
        IThemeContainer GetCurrentThemeContainerByGroup(ThemePickerGroup group);
        void SetCurrentThemeContainerGroupContext(ThemePickerGroup group, IThemeContainer themeContainer);
        ViewType GetViewTypeByGroup(ThemePickerGroup group);
        void SetViewTypeByGroup(ThemePickerGroup group, ViewType viewType);
        Task ClearRecentlyAppliedTemplateSlidesAsync();
        /// <summary>
        /// Takes only a theme id, unlike the repository insert, which takes a full model.
        /// </summary>
        Task AddRecentlyAppliedTemplateSlideAsync(Guid themeId);
        Task<IEnumerable<RecentlyAppliedTemplateSlideModel>> GetRecentlyAppliedTemplateSlidesAsync(bool orderbyDate = true, int top = -1);
        /// <summary>
        /// The result is nullable, so a search may yield no container.
        /// </summary>
        Task<IThemeContainer?> FindThemeContainerAsync(IEnumerable<IThemeContainer> themeContainers, Themes.Theme targetTheme);
        Task<Themes.Theme?> FindThemeByTemplateSlideIdAsync(IEnumerable<IThemeContainer> themeContainers, Guid targetThemeId);
        Task AddNewlyImportedThemeAsync(ImportedThemeModel importedThemeModel);
        Task<bool> AnyUnacknowledgedImportedThemesExistAsync();
        Task<IEnumerable<ImportedThemeModel>> GetAllThemesThatHaventBeenAcknowledgedAsync();
        Task UpdateUserHasAcknowledgedImportedThemeAsync(string themeName);
        Task UpdateUserHasViewedImportedThemeDetailsAsync(string themeName);
        Task<ThemePickerSettingsModel> GetThemePickerSettingsByGroupAsync(ThemePickerGroup group);
        Task UpsertThemePickerSettingsAsync(ThemePickerSettingsModel settings);
        event EventHandler<ThemeImportedEventArgs>? ThemeImported;
    }
}
