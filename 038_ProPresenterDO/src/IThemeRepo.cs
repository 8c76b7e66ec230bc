/*
 * Persists theme records asynchronously: recently applied template slides (insert, query, clear),
 * imported themes with acknowledged and details-viewed flags keyed by theme name, and per-group
 * theme picker settings, beside the theme collection.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO
{
    public interface IThemeRepo
    {
        ThemeCollection Themes { get; }

        Task InsertRecentlyAppliedTemplateSlideAsync(RecentlyAppliedTemplateSlideModel theme);

        /// <summary>
        /// Both parameters are optional: date ordering defaults on and top defaults to -1.
        /// </summary>
        Task<IEnumerable<RecentlyAppliedTemplateSlideModel>> GetRecentlyAppliedTemplateSlidesAsync(bool orderbyDate = true, int top = -1);

        Task ClearRecentlyAppliedTemplateSlidesAsync();

        Task InsertImportedThemeAsync(ImportedThemeModel importedThemeModel);

        Task<bool> AnyUnacknowledgedImportedThemesExistAsync();

        /// <summary>
        /// Returns a nullable bool, so callers must handle a null answer.
        /// </summary>
        Task<bool?> HasThemeDetailsBeenViewedAsync(string themeName);

        Task<IEnumerable<ImportedThemeModel>> GetAllThemesThatHaventBeenAcknowledgedAsync();

        Task UpdateUserHasAcknowledgedImportedThemeAsync(string themeName);

        Task UpdateUserHasViewedImportedThemeDetailsAsync(string themeName);

        Task<ThemePickerSettingsModel> GetThemePickerSettingsByGroupAsync(ThemePickerGroup group);
        Task UpsertThemePickerSettingsAsync(ThemePickerSettingsModel settings);
    }
}
