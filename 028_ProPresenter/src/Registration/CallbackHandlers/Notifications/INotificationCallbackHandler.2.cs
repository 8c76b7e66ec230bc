/*
 * Exposes an observable stream that emits whole read-only lists of Notification objects rather
 * than single items.
 */
using ProPresenter.DO.Notifications;
using System;
using System.Collections.Generic;

namespace ProPresenter.Registration.CallbackHandlers.Notifications
{
	public interface INotificationCallbackHandler
	{
		IObservable<IReadOnlyList<Notification>> WhenNotificationsChanged { get; }
	}
}
