/*
 * An INotificationManager that declares no members of its own.
 */
namespace Pro.Common.Notice;

public class NotificationManager : INotificationManager
{
}
