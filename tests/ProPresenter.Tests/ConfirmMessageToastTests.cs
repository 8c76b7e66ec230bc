using ProPresenter.ToastNotifications;

namespace ProPresenter.Tests;

// The engine's confirm-message request (SendData/ConfirmMessageTriggerSendDataResponseHandler) asks
// through this toast service: activated accepts, dismissed rejects. The handler itself takes the
// engine and the UI dispatcher, whose contracts name WPF types, so the service is called here as the
// handler calls it. Here no toast notifier can be made (no Windows notification platform), and the
// service is made without its constructor: its attempt leaves a WinRT module whose finalizer, calling
// COM that Linux lacks, would end the test host.
public class ConfirmMessageToastTests
{
    [Fact]
    public void A_confirm_message_request_is_answered_rejected_when_no_toast_can_be_shown()
    {
        var service = (ToastNotificationService)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(ToastNotificationService));
        var answers = new List<bool>();

        service.ShowToast("Message request", "Welcome, Anna", showLong: true,
            onToastActivated: () => answers.Add(true), onToastDismissed: () => answers.Add(false));

        Assert.False(service.CanSendToasts);
        Assert.Equal([false], answers);
    }
}
