/*
 * A read-only view model over one notification: each property reads the model when it is accessed,
 * with CreatedAt converted to local time, and ShowLink opens the model's Url through the hyperlink
 * service.
 */
using Pro.Common.HTTP;
using ProPresenter.DO.Notifications;
using ProPresenter.UI.ViewModels.Notification;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace ProPresenter.ViewModels.Notification;

public partial class NotificationVM : ObservableObject, INotificationVM
{
	private readonly INotification _model;
	private readonly IHyperlinkService _hyperlinkService;
	
	public Guid Id => _model.Id;
	public string Header => _model.Header;
	public string Body => _model.Body;
	public string UrlDisplayText => _model.UrlDisplayText;
	public DateTimeOffset CreatedAt => _model.CreatedAt.ToLocalTime();
	public bool IsRead => _model.IsRead;

	public NotificationVM(INotification model, IHyperlinkService hyperlinkService)
	{
		_model = model;
		_hyperlinkService = hyperlinkService;
	}
	
	[RelayCommand]
	private void ShowLink()
	{
		// A Url that Uri.TryCreate rejects, null included, is ignored without any message.
		if (Uri.TryCreate(_model.Url, UriKind.RelativeOrAbsolute, out var uri))
		{
			_hyperlinkService.Open(uri);
		}
	}
}
