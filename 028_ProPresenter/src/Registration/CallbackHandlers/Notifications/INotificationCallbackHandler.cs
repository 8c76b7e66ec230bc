/*
 * Exposes an observable that emits read-only notification lists when notifications change.
 */
using ProPresenter.DO.Notifications;

namespace ProPresenter.Registration.CallbackHandlers.Notifications;

public interface INotificationCallbackHandler
{
    IObservable<IReadOnlyList<Notification>> WhenNotificationsChanged { get; }
}
