/*
 * Receives the notifications a core instance sends for one subscription and republishes each kind
 * on its own Rx subject. Each byte payload is parsed as a Notification and routed by its oneof
 * case. Patch, required, device-local-state and media-inventory values are unwrapped, while
 * workspace-scoped kinds are forwarded whole. Error callbacks are only logged, so the streams stay
 * open. Disposal asks the core to unsubscribe, waits for the core's Unsubscribe notification, then
 * cleans up and disposes every subject.
 */
using System.Reactive.Subjects;

using CoreApplication.Document;

using Pro.CoreApplication.Document;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using static Pro.SerializationInterop.RVProtoData.Service.Document.Notification;

namespace Pro.CoreApplication.Document.CoreInteraction;
public class CoreCloudDocumentSubscription(nint cloudDocumentService, ILogger logger)
	: CoreDocumentServiceSubscriber(cloudDocumentService), ICoreCloudDocumentSubscription, IAsyncDisposable
{
	/// <summary>
	/// Completed only by an Unsubscribe notification; DisposeAsync awaits it, so disposal cannot
	/// finish until the core confirms the unsubscribe.
	/// </summary>
	private readonly TaskCompletionSource _unsubscribeCompletion = new(TaskCreationOptions.RunContinuationsAsynchronously);
	private readonly ILogger _logger = logger;
	/// <summary>
	/// ReplaySubject with a buffer of one: a late observer immediately receives the most recent
	/// patch, and the required and device-local-state subjects below behave the same way.
	/// </summary>
	private readonly ReplaySubject<Types.Patch> _patchSubject = new(1);
	private readonly ReplaySubject<Types.Required> _requiredSubject = new(1);
	private readonly ReplaySubject<Types.DeviceLocalState> _deviceLocalStateSubject = new(1);
	/// <summary>
	/// Plain subjects: observers see only notifications that arrive after they subscribe.
	/// </summary>
	private readonly Subject<Types.MediaInventory> _mediaInventorySubject = new();
	private readonly Subject<Notification> _addedSubject = new();
	private readonly Subject<Notification> _availableSubject = new();
	private readonly Subject<Notification> _removedSubject = new();
	private readonly Subject<Notification> _relocatedSubject = new();
	private readonly Subject<Notification> _indexSubject = new();
	private readonly Subject<Notification> _unresolvedLibraryItemsSubject = new();
	private readonly Subject<Notification> _libraryRowsSubject = new();

	public IObservable<Types.Patch> WhenPatchReceived => _patchSubject;
	public IObservable<Types.Required> WhenDocumentRequired => _requiredSubject;
	public IObservable<Types.DeviceLocalState> WhenDeviceLocalStateChanged => _deviceLocalStateSubject;
	public IObservable<Types.MediaInventory> WhenMediaInventoryChanged => _mediaInventorySubject;
	public IObservable<Notification> WhenDocumentAdded => _addedSubject;
	public IObservable<Notification> WhenDocumentAvailable => _availableSubject;
	public IObservable<Notification> WhenDocumentRemoved => _removedSubject;
	public IObservable<Notification> WhenDocumentRelocated => _relocatedSubject;
	public IObservable<Notification> WhenIndexReceived => _indexSubject;
	public IObservable<Notification> WhenUnresolvedLibraryItemsReceived => _unresolvedLibraryItemsSubject;
	public IObservable<Notification> WhenLibraryRowsReceived => _libraryRowsSubject;

	/// <summary>
	/// Error callbacks are logged, not propagated; no subject is completed or faulted, so observers
	/// see nothing of them.
	/// </summary>
	public override void NativeErrorCallback()
		=> _logger.Error(new DocumentApplicationException());

	public override void NativeCallback(nint instancePointer)
		=> _logger.Error(new DocumentApplicationException(instancePointer));

	public override void NativeCallback(byte[] protoData)
	{
		try
		{
			// Subject.OnNext calls observers synchronously on this thread. An exception from
			// parsing or from an observer therefore lands in the catch below and is logged, and
			// later notifications are still handled.
			var notification = Notification.Parser.ParseFrom(protoData);

			switch (notification.NotificationCase)
			{
				case Notification.NotificationOneofCase.Unsubscribe:
					// TrySetResult lets repeated Unsubscribe notifications pass without throwing.
					_unsubscribeCompletion.TrySetResult();
					break;
				case Notification.NotificationOneofCase.Patch:
					_patchSubject.OnNext(notification.Patch);
					break;
				case Notification.NotificationOneofCase.Required:
					_requiredSubject.OnNext(notification.Required);
					break;
				case Notification.NotificationOneofCase.DeviceLocalState:
					_deviceLocalStateSubject.OnNext(notification.DeviceLocalState);
					break;
				case Notification.NotificationOneofCase.MediaInventory:
					_mediaInventorySubject.OnNext(notification.MediaInventory);
					break;
				// The workspace-scoped notifications go out whole, so subscribers can check the
				// workspace they belong to.
				case Notification.NotificationOneofCase.Added:
					_addedSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.Available:
					_availableSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.Removed:
					_removedSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.Moved:
					_relocatedSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.Index:
					_indexSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.UnresolvedLibraryItems:
					_unresolvedLibraryItemsSubject.OnNext(notification);
					break;
				case Notification.NotificationOneofCase.LibraryRows:
					_libraryRowsSubject.OnNext(notification);
					break;
				// A notification with no case set is dropped silently; any case without a branch
				// here is logged as an error.
				case Notification.NotificationOneofCase.None:
					break;
				default:
					_logger.Error("Unexpected Notification Case for CoreCloudDocumentSubscription");
					break;
			}
		}
		catch (Exception exc)
		{
			_logger.Error(exc);
		}
	}

	public async ValueTask DisposeAsync()
	{
		// Skips the unsubscribe request when the Unsubscribe notification has already arrived.
		if (!_unsubscribeCompletion.Task.IsCompleted)
		{
			CoreUnsubscribe();
		}
		// Waits for the core's confirmation before Cleanup and subject disposal.
		await _unsubscribeCompletion.Task;
		Cleanup();
		_patchSubject.Dispose();
		_requiredSubject.Dispose();
		_addedSubject.Dispose();
		_availableSubject.Dispose();
		_removedSubject.Dispose();
		_relocatedSubject.Dispose();
		_deviceLocalStateSubject.Dispose();
		_mediaInventorySubject.Dispose();
		_indexSubject.Dispose();
		_unresolvedLibraryItemsSubject.Dispose();
		_libraryRowsSubject.Dispose();
	}
}
