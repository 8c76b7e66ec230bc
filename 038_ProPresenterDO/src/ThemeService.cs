/*
 * Serves the theme operations of the picker UI. Each group's current container and view type are
 * kept only in this instance, while everything persistent is handed to the repository. The
 * container searches walk the container tree depth-first through Flatten. Importing a theme first
 * stores it and then raises ThemeImported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO
{
    /// <summary>
    /// Theme operations for the UI over the theme repository: the current container and view type of
    /// each theme picker group are kept in memory, everything else is read from and written to the repository.
    /// </summary>
    public class ThemeService : IThemeService
    {
        private readonly IThemeRepo _themeRepo;
        /// <summary>
        /// Keyed by picker group; a later Set for the same group replaces the earlier value.
        /// </summary>
        private readonly Dictionary<ThemePickerGroup, IThemeContainer> _currentContainers = new();
        private readonly Dictionary<ThemePickerGroup, ViewType> _viewTypes = new();

        public ThemeService(IThemeRepo themeRepo)
        {
            _themeRepo = themeRepo;
        }

        public event EventHandler<ThemeImportedEventArgs>? ThemeImported;

        public IThemeCollection Themes => _themeRepo.Themes;

        // Null until a container was set for the group.
        public IThemeContainer GetCurrentThemeContainerByGroup(ThemePickerGroup group) =>
            _currentContainers.TryGetValue(group, out var container) ? container : null!;

        public void SetCurrentThemeContainerGroupContext(ThemePickerGroup group, IThemeContainer themeContainer) =>
            _currentContainers[group] = themeContainer;

        // A group shows the main view until another was set for it.
        public ViewType GetViewTypeByGroup(ThemePickerGroup group) =>
            _viewTypes.TryGetValue(group, out var viewType) ? viewType : ViewType.Main;

        public void SetViewTypeByGroup(ThemePickerGroup group, ViewType viewType) => _viewTypes[group] = viewType;

        public Task ClearRecentlyAppliedTemplateSlidesAsync() => _themeRepo.ClearRecentlyAppliedTemplateSlidesAsync();

        /// <summary>
        /// Stamped with local time from DateTime.Now at the moment of the call.
        /// </summary>
        public Task AddRecentlyAppliedTemplateSlideAsync(Guid themeId) =>
            _themeRepo.InsertRecentlyAppliedTemplateSlideAsync(new RecentlyAppliedTemplateSlideModel(themeId, DateTime.Now));

        public Task<IEnumerable<RecentlyAppliedTemplateSlideModel>> GetRecentlyAppliedTemplateSlidesAsync(bool orderbyDate = true, int top = -1) =>
            _themeRepo.GetRecentlyAppliedTemplateSlidesAsync(orderbyDate, top);

        // Depth first: a container before its children.
        public Task<IThemeContainer?> FindThemeContainerAsync(IEnumerable<IThemeContainer> themeContainers, Theme targetTheme) =>
            Task.FromResult(Flatten(themeContainers).FirstOrDefault(container => container.Theme == targetTheme));

        public Task<Theme?> FindThemeByTemplateSlideIdAsync(IEnumerable<IThemeContainer> themeContainers, Guid targetThemeId) =>
            Task.FromResult(Flatten(themeContainers)
                .Select(container => container.Theme)
                .FirstOrDefault(theme => theme != null && theme.Any(slide => slide.ID == targetThemeId)));

        public async Task AddNewlyImportedThemeAsync(ImportedThemeModel importedThemeModel)
        {
            // The event fires only after the insert task completes, and not at all if awaiting it
            // throws.
            await _themeRepo.InsertImportedThemeAsync(importedThemeModel);
            ThemeImported?.Invoke(this, new ThemeImportedEventArgs(importedThemeModel));
        }

        public Task<bool> AnyUnacknowledgedImportedThemesExistAsync() => _themeRepo.AnyUnacknowledgedImportedThemesExistAsync();

        public Task<IEnumerable<ImportedThemeModel>> GetAllThemesThatHaventBeenAcknowledgedAsync() =>
            _themeRepo.GetAllThemesThatHaventBeenAcknowledgedAsync();

        public Task UpdateUserHasAcknowledgedImportedThemeAsync(string themeName) =>
            _themeRepo.UpdateUserHasAcknowledgedImportedThemeAsync(themeName);

        public Task UpdateUserHasViewedImportedThemeDetailsAsync(string themeName) =>
            _themeRepo.UpdateUserHasViewedImportedThemeDetailsAsync(themeName);

        public Task<ThemePickerSettingsModel> GetThemePickerSettingsByGroupAsync(ThemePickerGroup group) =>
            _themeRepo.GetThemePickerSettingsByGroupAsync(group);

        public Task UpsertThemePickerSettingsAsync(ThemePickerSettingsModel settings) => _themeRepo.UpsertThemePickerSettingsAsync(settings);

        /// <summary>
        /// Lazy, recursive pre-order walk. A container A with children B (which has child C) and D
        /// yields A, B, C, D, and FirstOrDefault stops the walk at the first match.
        /// </summary>
        private static IEnumerable<IThemeContainer> Flatten(IEnumerable<IThemeContainer> containers)
        {
            foreach (var container in containers)
            {
                yield return container;
                foreach (var child in Flatten(container.Children))
                {
                    yield return child;
                }
            }
        }
    }
}
