/*
 * Stores theme bookkeeping in the settings database: recently applied template slides, imported
 * themes with their acknowledgement flags, and theme picker settings per group. Every public
 * method goes through Run, which moves the work onto a thread-pool task and passes it to the
 * database service's logged operation. Queries also take a fallback, which is returned when the
 * operation does not produce a result. The folder watcher is created with this repository and
 * keeps the themes in memory in step with the Themes folder.
 */
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Threading.Tasks;
using Pro.Common.FileSystem;
using Pro.Data.Entities;
using Pro.Data.SQLite;
using ProPresenter.DO.Themes;

namespace ProPresenter.DO
{
    /// <summary>
    /// Keeps theme data in the settings database (recently applied template slides, imported
    /// themes, theme picker settings) and watches the Themes folder so the themes in memory follow
    /// the files on disk. The themes are those the <see cref="DataVault"/> loaded, null until then.
    /// </summary>
    public class ThemeRepo : IThemeRepo
    {
        private readonly IDatabaseService _databaseService;
        private readonly ThemeFolderWatcher _folderWatcher;

        public ThemeRepo(IDatabaseService databaseService, IFileWatcherFactory fileWatcherFactory, IFileSystem fileSystem)
        {
            _databaseService = databaseService;
            // The watcher receives this instance, so it is created after the database service
            // field has been set.
            _folderWatcher = new ThemeFolderWatcher(fileWatcherFactory, this, fileSystem);
        }

        /// <summary>
        /// The collection is owned by the static DataVault, not by this repository.
        /// </summary>
        public ThemeCollection Themes => DataVault.Themes;

        public Task InsertRecentlyAppliedTemplateSlideAsync(RecentlyAppliedTemplateSlideModel theme) => Run(d =>
        {
            // The row object is disposed once it has been saved.
            using var row = new RecentlyAppliedTemplateSlide { TemplateSlideId = theme.TemplateSlideId, DateApplied = theme.AppliedDateTime };
            row.Save(d);
        });

        public Task<IEnumerable<RecentlyAppliedTemplateSlideModel>> GetRecentlyAppliedTemplateSlidesAsync(bool orderbyDate = true, int top = -1) => Run(d =>
        {
            // All rows are loaded, then sorted and cut down in memory. A top below zero keeps
            // every row, 0 returns none, and 5 keeps the five newest when sorting by date.
            IEnumerable<RecentlyAppliedTemplateSlide> rows = EntityBase<RecentlyAppliedTemplateSlide>.Query(d).ToList();
            if (orderbyDate)
                rows = rows.OrderByDescending(r => r.DateApplied);
            if (top >= 0)
                rows = rows.Take(top);
            return (IEnumerable<RecentlyAppliedTemplateSlideModel>)rows.Select(r => new RecentlyAppliedTemplateSlideModel(r.TemplateSlideId, r.DateApplied)).ToList();
        }, []);

        /// <summary>
        /// Deletes every row of the table.
        /// </summary>
        public Task ClearRecentlyAppliedTemplateSlidesAsync() => Run(d => Execute(d, "DELETE FROM \"RecentlyAppliedTemplateSlides\""));

        public Task InsertImportedThemeAsync(ImportedThemeModel importedThemeModel) => Run(d =>
        {
            using var row = new ImportedTheme
            {
                ThemeName = importedThemeModel.ThemeName,
                DateImported = importedThemeModel.DateImported,
                UserAcknowledgedImportIndicator = importedThemeModel.UserAcknowledgedImportIndicator,
                HasUserViewedThemeDetails = importedThemeModel.HasUserViewedThemeDetails
            };
            row.Save(d);
        });

        public Task<bool> AnyUnacknowledgedImportedThemesExistAsync() =>
            Run(d => EntityBase<ImportedTheme>.Query(d).Any(t => !t.UserAcknowledgedImportIndicator), false);

        public Task<bool?> HasThemeDetailsBeenViewedAsync(string themeName) =>
            Run(d => ImportedThemesNamed(d, themeName).Select(t => (bool?)t.HasUserViewedThemeDetails).FirstOrDefault(), null);

        public Task<IEnumerable<ImportedThemeModel>> GetAllThemesThatHaventBeenAcknowledgedAsync() => Run(d =>
            (IEnumerable<ImportedThemeModel>)EntityBase<ImportedTheme>.Query(d)
                .Where(t => !t.UserAcknowledgedImportIndicator)
                .Select(t => new ImportedThemeModel(t.ThemeName, t.DateImported, t.UserAcknowledgedImportIndicator, t.HasUserViewedThemeDetails))
                .ToList(), []);

        public Task UpdateUserHasAcknowledgedImportedThemeAsync(string themeName) => Run(d =>
        {
            // Every row with that name is updated and saved, so duplicate rows end up with the
            // same flags.
            foreach (var row in ImportedThemesNamed(d, themeName))
            {
                row.UserAcknowledgedImportIndicator = true;
                row.Save(d);
            }
        });

        public Task UpdateUserHasViewedImportedThemeDetailsAsync(string themeName) => Run(d =>
        {
            foreach (var row in ImportedThemesNamed(d, themeName))
            {
                row.HasUserViewedThemeDetails = true;
                row.Save(d);
            }
        });

        public Task<ThemePickerSettingsModel> GetThemePickerSettingsByGroupAsync(ThemePickerGroup group) => Run(d =>
        {
            var row = EntityBase<ThemePickerSettings>.Query(d).FirstOrDefault(s => s.ContextualGroupId == (int)group);
            // A group with no stored settings gets the defaults.
            return new ThemePickerSettingsModel(group) { MediaActionEnabled = row?.MediaActionEnabled ?? true };
        }, new ThemePickerSettingsModel(group));

        public Task UpsertThemePickerSettingsAsync(ThemePickerSettingsModel settings) => Run(d =>
        {
            // Updates the group's row, or creates one keyed by the group's numeric value.
            var row = EntityBase<ThemePickerSettings>.Query(d).FirstOrDefault(s => s.ContextualGroupId == (int)settings.ContextualGroup)
                      ?? new ThemePickerSettings((int)settings.ContextualGroup);
            row.MediaActionEnabled = settings.MediaActionEnabled;
            row.Save(d);
        });

        private static List<ImportedTheme> ImportedThemesNamed(IDatabase database, string themeName) =>
            EntityBase<ImportedTheme>.Query(database).Where(t => t.ThemeName == themeName).ToList();

        private static void Execute(IDatabase database, string sql)
        {
            using var command = database.Connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the operation off the calling thread; a failure is logged by the database service.
        /// </summary>
        private Task Run(System.Action<IDatabase> action) =>
            Task.Run(() => _databaseService.PerformDatabaseOperationWithLogging(action));

        /// <summary>
        /// As <see cref="Run(System.Action{IDatabase})"/>, giving <paramref name="fallback"/> when the
        /// operation failed.
        /// </summary>
        private Task<T> Run<T>(System.Func<IDatabase, T> query, T fallback) => Task.Run(() =>
        {
            // result is overwritten only after query returns, so if the query throws, the fallback
            // is returned.
            var result = fallback;
            _databaseService.PerformDatabaseOperationWithLogging(d => result = query(d));
            return result;
        });
    }
}
