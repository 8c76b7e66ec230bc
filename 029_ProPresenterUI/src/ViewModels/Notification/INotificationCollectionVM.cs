/*
 * Contract for the notifications pop-up. It holds the open state, flags for unread and any
 * notifications, the full change-notifying collection, a separate observable visible list, and a
 * mark-all-read command.
 */
#nullable enable
using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;

namespace ProPresenter.UI.ViewModels.Notification;

public interface INotificationCollectionVM : INotifyPropertyChanged
{
	bool IsPopUpOpen { get; set; }
	bool UnreadNotifications { get; }
	bool AnyNotifications { get; }
	ObservableCollection<INotificationVM> VisibleNotifications { get; }
	INotifyEnumerableChanged<INotificationVM> Notifications { get; }
	IRelayCommand MarkAllAsReadCommand { get; }
}
