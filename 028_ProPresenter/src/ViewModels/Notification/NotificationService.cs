/*
 * Holds the notification list pushed by the registration callback handler and sends mark-as-read
 * requests through the registration request sender. Each pushed list resets the local collection.
 * Both marking methods send the request first and then update the local copy at once with record
 * copies whose IsRead is true, so the UI changes before any new push arrives.
 */
using System.Collections.ObjectModel;
using Pro.Common.Collections;
using Pro.Common.IO;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.DO.Notifications;
using ProPresenter.Registration.CallbackHandlers.Notifications;
using ProPresenter.UI.ViewModels.Notification;

namespace ProPresenter.ViewModels.Notification;

[Disposable(nameof(_subscription))]
public partial class NotificationService : INotificationService
{
    /// <summary>
    /// Adds no members; it only lets an ObservableCollection be exposed as
    /// INotifyEnumerableChanged.
    /// </summary>
    private sealed class ObservableCollectionProxy<T> : ObservableCollection<T>, Pro.Common.Collections.INotifyEnumerableChanged<T> { }

    
    private readonly IRegistrationRequestSender _requestSender;
    private readonly IDisposable _subscription;
    private readonly ObservableCollectionProxy<ProPresenter.DO.Notifications.Notification> _notifications;
    
    public Pro.Common.Collections.INotifyEnumerableChanged<INotification> Notifications => _notifications;

    /// <summary>
    /// Each list the registration service sends replaces the one shown.
    /// </summary>
    public NotificationService(IRegistrationRequestSender requestSender, INotificationCallbackHandler notificationCallbackHandler)
    {
        _requestSender = requestSender;
        _notifications = new ObservableCollectionProxy<ProPresenter.DO.Notifications.Notification>();
        _subscription = notificationCallbackHandler.WhenNotificationsChanged.Subscribe(notifications => _notifications.Reset(notifications));
    }

    public void MarkAsRead(Guid id)
    {
        SendMarkAsReadRequest([id.ToString()]);
        var index = _notifications.FindIndex(n => n.Id == id);
        if (index >= 0)
        {
            // Notification is a record, so with builds a read copy that takes the old item's place
            // at the same index; an id that is not in the list still sends the request but changes
            // nothing locally.
            _notifications.Replace(_notifications[index] with { IsRead = true }, index);
        }
    }

    public void MarkAllAsRead()
    {
        // Only unread ids are sent; when all are read, nothing is sent, yet the list is still
        // reset with read copies.
        SendMarkAsReadRequest(_notifications.Where(n => !n.IsRead).Select(n => n.Id.ToString()).ToArray());
        _notifications.Reset(_notifications.Select(n => n with { IsRead = true }).ToArray());
    }

    private void SendMarkAsReadRequest(IReadOnlyCollection<string> notifications)
    {
        // An empty id set sends no request.
        if (notifications.Count > 0)
        {
            _requestSender.Send(new Request
            {
                MarkNotificationsRead = new MarkNotificationsRead
                {
                    Id = { notifications }
                }
            });
        }
    }
}
