/*
 * Factory contract that wraps a notification model, taking the hyperlink service as a second
 * argument.
 */
#nullable enable
using Pro.Common.HTTP;
using ProPresenter.DO.Notifications;

namespace ProPresenter.UI.ViewModels.Notification;

public interface INotificationVMFactory
{
	INotificationVM Create(INotification model, IHyperlinkService hyperlinkService);
}
