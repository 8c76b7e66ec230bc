/*
 * Service holding change-notifying notifications that can mark one notification, by id, or all of
 * them as read.
 */
namespace ProPresenter.UI.ViewModels.Notification;

using Pro.Common.Collections;
using ProPresenter.DO.Notifications;

public interface INotificationService
{
    INotifyEnumerableChanged<INotification> Notifications { get; }

    void MarkAsRead(Guid id);

    void MarkAllAsRead();
}
