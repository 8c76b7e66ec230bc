namespace Pro.Data.SQLite.Migration;

/// <summary>
/// The kinds of settings copied between the preferences store and the database.
/// </summary>
[Flags]
public enum MigrationTypes
{
    Cookies = 1
}
