/*
 * Feeds one registration callback into a NotificationCallbackHandler and checks the
 * NotificationService built over that handler. The service lists the notifications the callback
 * carries and skips one whose id is not a GUID. MarkAllAsRead flags the listed ones read and sends
 * a single request naming their ids through the sender.
 */
using Pro.CoreApplication.Registration.Interaction;
using Pro.SerializationInterop.RVProtoData.Registration;
using ProPresenter.Registration.CallbackHandlers.Notifications;
using ProPresenter.ViewModels.Notification;
using ProtoNotification = Pro.SerializationInterop.RVProtoData.Registration.Notification;

namespace ProPresenter.Tests;

public class NotificationServiceTests
{
    [Fact]
    public void Notifications_from_the_registration_service_are_listed_and_marked_read()
    {
        var handler = new NotificationCallbackHandler();
        // The fake sender records each call in sent and answers true to every call.
        var sender = Fake.Of<IRegistrationRequestSender>(out var sent, (_, _) => true);
        using var service = new NotificationService(sender, handler);
        var id = Guid.NewGuid();

        handler.HandleResponse(new Callback
        {
            NotificationCallback = new Callback.Types.NotificationCallback
            {
                Notifications = { new ProtoNotification { Id = id.ToString(), Header = "New features" }, new ProtoNotification { Id = "not-a-guid" } }
            }
        }, sender);

        Assert.False(Assert.Single(service.Notifications).IsRead);

        service.MarkAllAsRead();

        Assert.True(Assert.Single(service.Notifications).IsRead);
        // Exactly one call reached the sender, and its first argument is the request that names
        // the ids marked read.
        var request = Assert.IsType<Request>(Assert.Single(sent.Calls).Args[0]);
        Assert.Equal([id.ToString()], request.MarkNotificationsRead.Id);
    }
}
