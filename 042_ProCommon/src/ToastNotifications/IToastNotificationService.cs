/*
 * Declares one call that shows a toast with an activation callback, an optional dismiss callback
 * and any number of buttons.
 */
namespace Pro.Common.ToastNotifications;

/// <summary>Shows operating-system toast notifications.</summary>
public interface IToastNotificationService
{
    void ShowToast(string title, string message, bool showLong, Action onToastActivated,
        Action? onToastDismissed = null, params IReadOnlyList<ToastButton> buttons);
}
