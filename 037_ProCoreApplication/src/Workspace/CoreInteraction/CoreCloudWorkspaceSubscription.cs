/*
 * Receives workspace notifications from the native core as serialized protobuf and republishes
 * each kind on its own Rx subject. Most subjects replay their latest value to new subscribers,
 * while export and open-remote progress reach only current subscribers. Disposal asks the core to
 * unsubscribe and waits for the Unsubscribed notification to arrive through the same callback. It
 * then calls the inherited Cleanup and disposes every subject.
 */
using CoreApplication.Workspace;
using Pro.SerializationInterop.RVProtoData.Service.Workspace;
using System;
using System.Threading.Tasks;
using System.Reactive.Subjects;
using System.Reactive;
using Notification = Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification;
using Google.Protobuf;
using Pro.Common.Logging;

namespace Pro.CoreApplication.Workspace.CoreInteraction;

public class CoreCloudWorkspaceSubscription : global::CoreApplication.Workspace.CoreWorkspaceServiceSubscriber, ICoreCloudWorkspaceSubscription, IAsyncDisposable
{
	/// <summary>
	/// Completed by the Unsubscribed notification. Continuations run asynchronously, so
	/// DisposeAsync does not resume inline on the thread delivering the native callback.
	/// </summary>
	private readonly TaskCompletionSource _unsubscribeCompletion = new(TaskCreationOptions.RunContinuationsAsynchronously);

	/// <summary>
	/// A buffer size of one means a subscriber joining late immediately gets the most recent state,
	/// for example the current workspace list, rather than waiting for the next change.
	/// </summary>
	private readonly ReplaySubject<Notification.Types.Collaborators> _collaboratorsChangedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.ImportProgress> _importProgressChangedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.Workspaces> _workspacesChangedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.Registry> _registryChangedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.Catalog> _catalogChangedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.Syncing> _syncingChangedSubject = new(1);
	/// <summary>
	/// Plain subjects keep no value, so progress events sent before a subscription are not seen by
	/// it.
	/// </summary>
	private readonly Subject<Notification.Types.OpenRemoteProgress> _openRemoteProgressChangedSubject = new();
	private readonly Subject<Notification.Types.ExportProgress> _exportProgressChangedSubject = new();
	private readonly ReplaySubject<Notification.Types.ForcedLocalConversion> _forcedLocalConversionSubject = new(1);
	private readonly ReplaySubject<Notification.Types.MediaStoreRepaired> _mediaStoreRepairedSubject = new(1);
	private readonly ReplaySubject<Notification.Types.SyncedFonts> _syncedFontsChangedSubject = new(1);

	public IObservable<Notification.Types.Workspaces> WhenWorkspacesChanged => _workspacesChangedSubject;
	public IObservable<Notification.Types.Registry> WhenRegistryChanged => _registryChangedSubject;
	public IObservable<Notification.Types.Catalog> WhenCatalogChanged => _catalogChangedSubject;
	public IObservable<Notification.Types.Collaborators> WhenCollaboratorsChanged => _collaboratorsChangedSubject;
	public IObservable<Notification.Types.ImportProgress> WhenImportProgressChanged => _importProgressChangedSubject;
	public IObservable<Notification.Types.ExportProgress> WhenExportProgressChanged => _exportProgressChangedSubject;
	public IObservable<Notification.Types.OpenRemoteProgress> WhenOpenRemoteProgressChanged => _openRemoteProgressChangedSubject;
	public IObservable<Notification.Types.Syncing> WhenSyncingChanged => _syncingChangedSubject;
	public IObservable<Notification.Types.ForcedLocalConversion> WhenForcedLocalConversion => _forcedLocalConversionSubject;
	public IObservable<Notification.Types.MediaStoreRepaired> WhenMediaStoreRepaired => _mediaStoreRepairedSubject;
	public IObservable<Notification.Types.SyncedFonts> WhenSyncedFontsChanged => _syncedFontsChangedSubject;
	private readonly ILogger _logger;
	public CoreCloudWorkspaceSubscription(IntPtr cloudWorkspaceService, ILogger logger) : base(cloudWorkspaceService)
	{
		_logger = logger;
	}

	public override void NativeErrorCallback()
	{
		// A callback without payload is only logged; nothing is published.
		_logger.Error(new WorkspaceApplicationException());
	}

	public override void NativeCallback(IntPtr instancePointer)
	{
		// Only serialized notifications are handled; an instance-pointer callback is logged as an
		// error carrying the pointer.
		_logger.Error(new WorkspaceApplicationException(instancePointer));
	}

	public override void NativeCallback(byte[] protoData)
	{
		try
		{
			// Malformed data, or an exception thrown by a subscriber during OnNext, lands in the
			// catch below and is logged rather than passed back to the native caller.
			var parsedCallback = Notification.Parser.ParseFrom(protoData);

			switch (parsedCallback.NotificationCase)
			{
				case Notification.NotificationOneofCase.Unsubscribed:
					// TrySetResult keeps a repeated Unsubscribed notification from throwing.
					_unsubscribeCompletion.TrySetResult();
					break;

				case Notification.NotificationOneofCase.Workspaces:
					_workspacesChangedSubject.OnNext(parsedCallback.Workspaces);
					break;

				case Notification.NotificationOneofCase.Collaborators:
					_collaboratorsChangedSubject.OnNext(parsedCallback.Collaborators);
					break;

				case Notification.NotificationOneofCase.Syncing:
					_syncingChangedSubject.OnNext(parsedCallback.Syncing);
					break;

				case Notification.NotificationOneofCase.ImportProgress:
					_importProgressChangedSubject.OnNext(parsedCallback.ImportProgress);
					break;

				case Notification.NotificationOneofCase.ExportProgress:
					_exportProgressChangedSubject.OnNext(parsedCallback.ExportProgress);
					break;

				case Notification.NotificationOneofCase.OpenRemoteProgress:
					_openRemoteProgressChangedSubject.OnNext(parsedCallback.OpenRemoteProgress);
					break;

				case Notification.NotificationOneofCase.Registry:
					_registryChangedSubject.OnNext(parsedCallback.Registry);
					break;

				case Notification.NotificationOneofCase.Catalog:
					_catalogChangedSubject.OnNext(parsedCallback.Catalog);
					break;

				case Notification.NotificationOneofCase.ForcedLocalConversion:
					_forcedLocalConversionSubject.OnNext(parsedCallback.ForcedLocalConversion);
					break;
				case Notification.NotificationOneofCase.MediaStoreRepaired:
					_mediaStoreRepairedSubject.OnNext(parsedCallback.MediaStoreRepaired);
					break;
				case Notification.NotificationOneofCase.SyncedFonts:
					_syncedFontsChangedSubject.OnNext(parsedCallback.SyncedFonts);
					break;

				// None and IOError are ignored without logging; only cases not listed here reach
				// the default branch and log an error.
				case Notification.NotificationOneofCase.None:
					break;
				case Notification.NotificationOneofCase.IOError:
					break;
				default:
					_logger.Error("Unexpected Notification Case for CoreCloudWorkspaceSubscription");
					break;
			}
		}
		catch (Exception e)
		{
			_logger.Error(e);
		}
	}

	public async ValueTask DisposeAsync()
	{
		// If the core already reported Unsubscribed, no second unsubscribe request is sent.
		if (!_unsubscribeCompletion.Task.IsCompleted)
		{
			CoreUnsubscribe();
		}

		// Disposal waits here until NativeCallback receives the Unsubscribed notification; Cleanup
		// and disposing the subjects run only after that.
		await _unsubscribeCompletion.Task;
		Cleanup();

		// Disposing a subject drops its observers without an OnCompleted call, so subscribers
		// receive no completion signal.
		_collaboratorsChangedSubject.Dispose();
		_importProgressChangedSubject.Dispose();
		_exportProgressChangedSubject.Dispose();
		_openRemoteProgressChangedSubject.Dispose();
		_workspacesChangedSubject.Dispose();
		_registryChangedSubject.Dispose();
		_catalogChangedSubject.Dispose();
		_syncingChangedSubject.Dispose();
		_forcedLocalConversionSubject.Dispose();
		_mediaStoreRepairedSubject.Dispose();
		_syncedFontsChangedSubject.Dispose();
	}
}
