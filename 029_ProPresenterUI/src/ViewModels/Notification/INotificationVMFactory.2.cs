/*
 * Factory that wraps a notification model and a hyperlink service into a notification view model.
 */
namespace ProPresenter.UI.ViewModels.Notification;

using ProPresenter.DO.Notifications;

public interface INotificationVMFactory
{
    INotificationVM Create(INotification model, Pro.Common.HTTP.IHyperlinkService hyperlinkService);
}
