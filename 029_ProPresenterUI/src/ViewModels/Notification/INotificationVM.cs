/*
 * View model contract for one notification: Guid id, header, body, link display text, creation
 * time with offset, a read flag, and a command to show the link.
 */
#nullable enable
using System;
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.UI.ViewModels.Notification;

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
