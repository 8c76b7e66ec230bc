namespace Pro.Common.Notice;

/// <summary>
/// The application's notice service as the older service locator registers it; no caller uses
/// a member of it.
/// </summary>
public interface INotificationManager
{
}
