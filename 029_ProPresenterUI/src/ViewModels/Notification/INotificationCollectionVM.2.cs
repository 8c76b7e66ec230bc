/*
 * Notification pop-up view model exposing all notifications, a visible subset, unread and
 * any-notification flags, the pop-up's open state, and a mark-all-read command.
 */
namespace ProPresenter.UI.ViewModels.Notification;

using System.Collections.ObjectModel;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Pro.Common.Collections;

public interface INotificationCollectionVM : INotifyPropertyChanged
{
    bool IsPopUpOpen { get; set; }

    bool UnreadNotifications { get; }

    bool AnyNotifications { get; }
    
    ObservableCollection<INotificationVM> VisibleNotifications { get; }

    INotifyEnumerableChanged<INotificationVM> Notifications { get; }

    IRelayCommand MarkAllAsReadCommand { get; }
}
