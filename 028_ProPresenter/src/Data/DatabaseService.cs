/*
 * Opens the Settings.db database in the preferences folder as soon as the service is constructed.
 * It then creates or updates the tables for cookies, recently applied template slides, imported
 * themes and theme picker settings inside one transaction. Later work goes through
 * PerformDatabaseOperationWithLogging.
 */
using Pro.Common.Nullability;
using Pro.Data.Entities;
using Pro.Data.SQLite;
using ProPresenter.DO;
using System;
using System.IO;

namespace ProPresenter.Data;

public class DatabaseService : IDatabaseService
{
    public IDatabase Database { get; private set; }

    private bool _initialized;

    public DatabaseService()
    {
        Initialize();
    }

    public void PerformDatabaseOperationWithLogging(Action<IDatabase> action)
    {
        Database.ThrowWhenNull(nameof(Database));

        try
        {
            // A null action is skipped, and any exception from the action is logged and swallowed,
            // so the caller cannot tell failure from success.
            action?.Invoke(Database);
        }
        catch (Exception e)
        {
            Pro.Common.Logging.Log.Error(e);
        }
    }

    private void Initialize()
    {
        if (_initialized)
        {
            return;
        }

        Database ??= new Database(Path.Combine(CommonPaths.Preferences, "Settings.db"), "Settings");
        Database.Open();
        
        PerformDatabaseOperationWithLogging(d =>
        {
            d.PerformInTransaction(() =>
            {
                d.CreateOrUpdateTable(typeof(Cookie));
                d.CreateOrUpdateTable(typeof(RecentlyAppliedTemplateSlide));
                d.CreateOrUpdateTable(typeof(ImportedTheme));
                d.CreateOrUpdateTable(typeof(ThemePickerSettings));
            });
        });

        // This is reached even when table creation failed, because that failure was only logged.
        _initialized = true;
    }
}
