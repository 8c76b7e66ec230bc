/*
 * Turns notification callbacks from the registration channel into Notification objects and
 * publishes the whole current list to subscribers. The BehaviorSubject starts with an empty list,
 * so a new subscriber immediately receives the latest list, or an empty one. Each
 * NotificationCallback replaces the published list rather than adding to it. HandleResponse claims
 * only that callback case and returns false for the rest so other handlers can take them. The
 * Disposable attribute names the subject as the member to dispose.
 */
using System.Reactive.Subjects;
using Pro.Common.Logging;
using Pro.Common.SourceGenerator.Attributes;
using Pro.CoreApplication.Registration.Interaction;
using ProPresenter.DO.Notifications;
using Callback = Pro.SerializationInterop.RVProtoData.Registration.Callback;
using ProtoNotification = Pro.SerializationInterop.RVProtoData.Registration.Notification;

namespace ProPresenter.Registration.CallbackHandlers.Notifications;

[Disposable(nameof(_whenNotificationsChanged))]
public partial class NotificationCallbackHandler : IRegistrationCallbackHandler, INotificationCallbackHandler
{
    private readonly BehaviorSubject<IReadOnlyList<Notification>> _whenNotificationsChanged = new BehaviorSubject<IReadOnlyList<Notification>>([]);

    public IObservable<IReadOnlyList<Notification>> WhenNotificationsChanged
    {
        get { return _whenNotificationsChanged; }
    }

    public bool HandleResponse(Callback responseCallback, IRegistrationRequestSender requestSender)
    {
        if (responseCallback.CallbackCase == Callback.CallbackOneofCase.NotificationCallback)
        {
            // ToArray runs the lazy Convert once, here, so parsing and warnings happen a single
            // time and subscribers receive a fixed snapshot.
            _whenNotificationsChanged.OnNext(Convert(responseCallback.NotificationCallback.Notifications).ToArray());
            return true;
        }

        return false;
    }

    private static IEnumerable<Notification> Convert(IEnumerable<ProtoNotification> protoNotifications)
    {
        foreach (ProtoNotification protoNotification in protoNotifications)
        {
            // Bad data should never happen, but avoid exceptions when it does
            if (!Guid.TryParse(protoNotification.Id, out var notificationId))
            {
                // The entry is skipped rather than failing the batch; a callback with three
                // notifications and one bad ID publishes two.
                Log.Warning("[{0}]: Malformed notification ID received - {1}", nameof(NotificationCallbackHandler), protoNotification.Id);
                continue;
            }

            // CreatedAt and ExpiresAt are Unix seconds; for example, 86400 becomes 1970-01-02
            // 00:00 UTC.
            yield return new Notification(notificationId, protoNotification.Header, protoNotification.Body, protoNotification.Url, protoNotification.UrlDisplayText,
                DateTimeOffset.FromUnixTimeSeconds(protoNotification.CreatedAt), DateTimeOffset.FromUnixTimeSeconds(protoNotification.ExpiresAt), protoNotification.IsRead);
        }
    }
}
