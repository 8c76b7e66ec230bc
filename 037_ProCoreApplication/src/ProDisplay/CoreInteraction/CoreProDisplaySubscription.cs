using System.Reactive.Linq;
using System.Reactive.Subjects;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.ProDisplay;

namespace Pro.CoreApplication.ProDisplay.CoreInteraction;

/// <summary>
/// Relays the engine's ProDisplay notifications. The latest export progress is replayed to new
/// subscribers until ResetExportProgress clears it.
/// </summary>
public class CoreProDisplaySubscription(nint proDisplayService, ILogger logger)
	: global::CoreApplication.ProDisplay.CoreProDisplayServiceSubscriber(proDisplayService), ICoreProDisplaySubscription, IAsyncDisposable
{
	private readonly TaskCompletionSource _unsubscribeCompletion = new(TaskCreationOptions.RunContinuationsAsynchronously);
	private readonly ILogger _logger = logger;
	private readonly BehaviorSubject<Notification.Types.ExportProgress?> _exportProgressSubject = new(null);

	public IObservable<Notification.Types.ExportProgress> WhenExportProgressChanged => _exportProgressSubject.Where(p => p != null)!;

	public void ResetExportProgress() => _exportProgressSubject.OnNext(null);

	public override void NativeErrorCallback()
		=> _logger.Error("[{0}] Native error callback", nameof(CoreProDisplaySubscription));

	public override void NativeCallback(nint instancePointer)
		=> _logger.Error("[{0}] Unexpected native pointer callback", nameof(CoreProDisplaySubscription));

	public override void NativeCallback(byte[] protoData)
	{
		// A bad payload is logged, never thrown back into the native caller.
		try
		{
			var notification = Notification.Parser.ParseFrom(protoData);
			switch (notification.NotificationCase)
			{
				case Notification.NotificationOneofCase.Unsubscribed:
					_unsubscribeCompletion.TrySetResult();
					break;
				case Notification.NotificationOneofCase.ExportProgress:
					_exportProgressSubject.OnNext(notification.ExportProgress);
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
		// Waits for the engine's confirmation, so no callback arrives after the subject is gone.
		if (!_unsubscribeCompletion.Task.IsCompleted)
		{
			CoreUnsubscribe();
		}
		await _unsubscribeCompletion.Task;
		Cleanup();
		_exportProgressSubject.Dispose();
	}
}
