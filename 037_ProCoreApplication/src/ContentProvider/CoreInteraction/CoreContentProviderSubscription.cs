using System.Reactive.Subjects;
using ContentProvider;
using Pro.Common.Logging;

namespace Pro.CoreApplication.ContentProvider.CoreInteraction;

/// <summary>
/// Bridges the content provider's native notifications into Rx streams until it is disposed.
/// </summary>
public class CoreContentProviderSubscription(nint instancePointer, ILogger logger)
	: global::CoreApplication.ContentProvider.CoreContentProviderServiceSubscriber(instancePointer), ICoreContentProviderSubscription, IAsyncDisposable
{
	private readonly ILogger _logger = logger;
	private readonly Subject<LoginStateNotification> _loginStateSubject = new();
	private readonly Subject<ItemsUpdated> _itemsUpdatedSubject = new();

	public IObservable<LoginStateNotification> WhenLoginStateChanged => _loginStateSubject;
	public IObservable<ItemsUpdated> WhenItemsUpdated => _itemsUpdatedSubject;

	public ValueTask DisposeAsync()
	{
		// The core answers the unsubscribe directly, so no notification is awaited.
		if (!CoreUnsubscribe())
			_logger.Warning("[{0}] The content provider did not confirm the unsubscribe", nameof(CoreContentProviderSubscription));
		Cleanup();
		_loginStateSubject.Dispose();
		_itemsUpdatedSubject.Dispose();
		return ValueTask.CompletedTask;
	}

	public override void NativeCallback(nint instancePointer) => _logger.Error(ApplicationException.ForInvalidProto(instancePointer));

	public override void NativeCallback(byte[] protoData)
	{
		// Parse and observer failures are logged and never thrown back into native code.
		try
		{
			var notification = Notification.Parser.ParseFrom(protoData);
			switch (notification.NotificationCase)
			{
				case Notification.NotificationOneofCase.LoginState:
					_loginStateSubject.OnNext(notification.LoginState);
					break;
				case Notification.NotificationOneofCase.ItemsUpdated:
					_itemsUpdatedSubject.OnNext(notification.ItemsUpdated);
					break;
			}
		}
		catch (Exception ex)
		{
			_logger.Error(ex);
		}
	}

	public override void NativeErrorCallback() => _logger.Error(new ApplicationException());
}
