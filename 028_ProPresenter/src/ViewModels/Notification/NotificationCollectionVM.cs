/*
 * Shows the notification service's list to the UI as view models and marks notifications as read
 * once they have been visible in the open pop-up for a while. Notifications pairs the service's
 * collection with view models built by the factory, and each change to it re-raises
 * AnyNotifications and UnreadNotifications. A dispatched five-second periodic timer starts when
 * the pop-up opens, or when VisibleNotifications changes while it is open, and stops when the
 * pop-up closes. On its tick it asks the service to mark every unread visible item as read, and
 * _timerLock keeps these starts and stops from interleaving.
 */
using System.Collections.ObjectModel;
using Pro.Common.Collections;
using Pro.Common.HTTP;
using Pro.Common.SourceGenerator.Attributes;
using Pro.Common.Time;
using Pro.Common.Time.Timer;
using ProPresenter.DO.Notifications;
using ProPresenter.UI.ViewModels.Notification;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.ViewModels.Notification;

[Disposable]
public partial class NotificationCollectionVM : ObservableObject, INotificationCollectionVM
{
	private readonly Lock _timerLock = new();
	private readonly INotificationService _notificationService;
	private readonly IPeriodicTimer _visibleTimer;

	[ObservableProperty]
	private bool _isPopUpOpen;

	public bool AnyNotifications => Notifications.Any();
	public bool UnreadNotifications => Notifications.Any(n => !n.IsRead);
	public ObservableCollection<INotificationVM> VisibleNotifications { get; }
	public INotifyEnumerableChanged<INotificationVM> Notifications { get; }

	public NotificationCollectionVM(INotificationService notificationService, IHyperlinkService hyperlinkService, INotificationVMFactory factory, ITimerFactory timerFactory)
	{
		_visibleTimer = timerFactory.CreatePeriodicDispatched(TimeSlice.FromSeconds(5), SetNotificationsVisibleByTimeAsRead);
		
		_notificationService = notificationService;
		Notifications = new PairedCollection<INotification, INotificationVM>(
			_notificationService.Notifications,
			n => factory.Create(n, hyperlinkService),
			null
		);
		VisibleNotifications = [];
		
		Notifications.CollectionChanged += OnCollectionChanged;
		VisibleNotifications.CollectionChanged += OnVisibleNotificationsChanged;
	}
	
	[RelayCommand]
	private void MarkAllAsRead()
	{
		_notificationService.MarkAllAsRead();
	}

	private void SetNotificationsVisibleByTimeAsRead()
	{
		lock (_timerLock)
		{
			// The timer stops before marking, so one start gives one marking pass rather than one
			// every five seconds; a later change to the visible set while the pop-up is open
			// starts it again.
			_visibleTimer.Stop();
			
			foreach (var n in VisibleNotifications)
			{
				if (!n.IsRead)
				{
					_notificationService.MarkAsRead(n.Id);
				}
			}
		}
	}
	
	private void OnVisibleNotificationsChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		// Changes to the visible set while the pop-up is closed start no timer.
		if (!IsPopUpOpen)
		{
			return;
		}
		
		lock (_timerLock)
		{
			_visibleTimer.Start();
		}
	}
	
	private void OnCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		OnPropertyChanged(nameof(UnreadNotifications));
		OnPropertyChanged(nameof(AnyNotifications));
	}
	
	partial void OnIsPopUpOpenChanged(bool value)
	{
		lock (_timerLock)
		{
			if (value)
			{
				_visibleTimer.Start();
			}
			else
			{
				_visibleTimer.Stop();
			}
		}
	}
}
