/*
 * View model for one notification, with id, header, body, link text, creation time, read state,
 * and a command to show its link.
 */
namespace ProPresenter.UI.ViewModels.Notification;

using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

public interface INotificationVM : INotifyPropertyChanged
{
    Guid Id { get; }

    string Header { get; }

    string Body { get; }

    string UrlDisplayText { get; }

    DateTimeOffset CreatedAt { get; }

    bool IsRead { get; }

    IRelayCommand ShowLinkCommand { get; }
}
