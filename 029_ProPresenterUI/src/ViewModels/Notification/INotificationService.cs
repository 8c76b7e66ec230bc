/*
 * Service contract holding notification models, with operations to mark one as read by Guid or
 * mark all as read.
 */
using System;
using Pro.Common.Collections;
using ProPresenter.DO.Notifications;

namespace ProPresenter.UI.ViewModels.Notification;

public interface INotificationService
{
	INotifyEnumerableChanged<INotification> Notifications { get; }

	void MarkAsRead(Guid id);
	void MarkAllAsRead();
}
