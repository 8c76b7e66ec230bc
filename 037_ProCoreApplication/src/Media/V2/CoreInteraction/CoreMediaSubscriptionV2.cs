/*
 * Turns protobuf notifications pushed from the native core into Rx streams, one subject per
 * notification kind. Each byte callback is parsed, some file URLs have the Windows extended-length
 * prefix removed, and the result is published on the matching subject. Disposal asks the core to
 * unsubscribe, then waits for a CoreShutdown notification before cleaning up and disposing every
 * subject.
 */
using System.Reactive.Subjects;
using CoreApplication.Media;
using Google.Protobuf.WellKnownTypes;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using ConnectionStatus = Pro.CoreApplication.Media.CoreInteraction.ConnectionStatus;
using RequestError = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.RequestError;

namespace Pro.CoreApplication.Media.V2.CoreInteraction;

public class CoreMediaSubscriptionV2 : CoreMediaServiceSubscriberV2, ICoreMediaSubscriptionV2, IAsyncDisposable
{
    /// <summary>
    /// Completed only by a CoreShutdown notification; DisposeAsync waits on it.
    /// </summary>
    private readonly TaskCompletionSource _completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly Subject<MediaReference> _mediaReferenceSubject = new();
    private readonly Subject<ImportMediaV2> _importMediaSubject = new();
    private readonly Subject<ConnectionStatus> _connectionStatusSubject = new();
    private readonly Subject<SmartPlaylistMembershipSnapshot> _smartPlaylistMembershipSubject = new();
    private readonly Subject<IReadOnlyList<string>> _mediaNotMovedToTrashSubject = new();
    private readonly Subject<UnmanagedMediaImportProgress> _unmanagedMediaImportProgressSubject = new();
    /// <summary>
    /// Starts as a status with both flags false, no detail and zero counts; a BehaviorSubject
    /// replays its latest value, so a new subscriber immediately receives this.
    /// </summary>
    private readonly BehaviorSubject<MediaManagementStatus> _mediaManagementStatusSubject = new(new MediaManagementStatus(false, false, null, 0, 0));
    private readonly ILogger _logger;

    public CoreMediaSubscriptionV2(nint _coreMediaService, ILogger logger) : base(_coreMediaService)
    {
        _logger = logger;
    }

    public IObservable<MediaReference> WhenMediaReferenceChanged => _mediaReferenceSubject;
    public IObservable<ImportMediaV2> WhenMediaImported => _importMediaSubject;
    public IObservable<ConnectionStatus> WhenConnectionStatusChanged => _connectionStatusSubject;
    public IObservable<SmartPlaylistMembershipSnapshot> WhenSmartPlaylistMembershipChanged => _smartPlaylistMembershipSubject;
    public IObservable<IReadOnlyList<string>> WhenMediaNotMovedToTrash => _mediaNotMovedToTrashSubject;
    public IObservable<UnmanagedMediaImportProgress> WhenUnmanagedMediaImportProgressChanged => _unmanagedMediaImportProgressSubject;
    public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated => _mediaManagementStatusSubject;

    public async ValueTask DisposeAsync()
    {
        CoreUnsubscribe();
        // Does not return until a CoreShutdown notification arrives, so the subjects stay live for
        // any notifications delivered before it.
        await _completion.Task;
        Cleanup();
        // Disposing a subject detaches its observers without sending OnCompleted.
        _mediaReferenceSubject.Dispose();
        _importMediaSubject.Dispose();
        _connectionStatusSubject.Dispose();
        _smartPlaylistMembershipSubject.Dispose();
        _mediaNotMovedToTrashSubject.Dispose();
        _unmanagedMediaImportProgressSubject.Dispose();
        _mediaManagementStatusSubject.Dispose();
    }

    public override void NativeCallback(nint instancePointer)
    {
        // The pointer form is wrapped in a MediaApplicationException and only logged; nothing is
        // published.
        _logger.Error(new MediaApplicationException(instancePointer));
    }

    public override void NativeCallback(byte[] protoData)
    {
        try
        {
            // Any parse failure, or an exception thrown while handling a case, is caught below and
            // logged, so the native caller never sees it.
            var notification = Notification.Parser.ParseFrom(protoData);
            switch (notification.NotificationCase)
            {
                case Notification.NotificationOneofCase.MediaReference:
                    // Strips a leading extended-length prefix, e.g. \\?\C:\media\clip.mov becomes
                    // C:\media\clip.mov; URLs without it pass unchanged.
                    if (notification.MediaReference.Success?.MediaInfo?.Url?.StartsWith(@"\\?\") == true)
                    {
                        notification.MediaReference.Success.MediaInfo.Url = notification.MediaReference.Success.MediaInfo.Url.Substring(@"\\?\".Length);
                    }

                    _mediaReferenceSubject.OnNext(notification.MediaReference);
                    break;

                case Notification.NotificationOneofCase.AssetImported:
                    {
                        var import = notification.AssetImported;
                        if (import.Success?.Url?.StartsWith(@"\\?\") == true)
                        {
                            import.Success.Url = import.Success.Url.Substring(@"\\?\".Length);
                        }

                        // Guid.Parse throws on a malformed Uuid, which sends this notification
                        // into the catch; TargetUrl is empty when there is no success payload, and
                        // Error is set only when the state case is Error.
                        _importMediaSubject.OnNext(new ImportMediaV2(import.Id.ContainerId, Guid.Parse(import.Id.Uuid), import.Success?.Url ?? "", import.StateCase == AssetImported.StateOneofCase.Error ? import.Error : null));
                        break;
                    }

                case Notification.NotificationOneofCase.Connected:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Connected);
                    break;

                case Notification.NotificationOneofCase.Disconnected:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Disconected);
                    break;

                case Notification.NotificationOneofCase.CoreShutdown:
                    // A second CoreShutdown makes SetResult throw, which the catch logs.
                    _completion.SetResult();
                    break;

                case Notification.NotificationOneofCase.Unresponsive:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Unresponsive);
                    break;

                case Notification.NotificationOneofCase.SmartPlaylistMembership:
                    _smartPlaylistMembershipSubject.OnNext(SmartPlaylistMembershipSnapshot.From(notification.SmartPlaylistMembership));
                    break;

                case Notification.NotificationOneofCase.MediaNotMovedToTrash:
                    // Copies the repeated paths into an array so subscribers get a plain list.
                    _mediaNotMovedToTrashSubject.OnNext(notification.MediaNotMovedToTrash.Paths.ToArray());
                    break;

                case Notification.NotificationOneofCase.UnmanagedMediaImportProgress:
                    _unmanagedMediaImportProgressSubject.OnNext(new UnmanagedMediaImportProgress(
                        notification.UnmanagedMediaImportProgress.CompletedFiles,
                        notification.UnmanagedMediaImportProgress.TotalFiles));
                    break;

                // Unknown cases, including no notification set, are ignored.
                default: break;
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and not rethrown; the failed notification is not published.
            _logger.Error(ex);
        }
    }

    public override void NativeErrorCallback()
    {
        // The error callback carries no data, so a parameterless MediaApplicationException is
        // logged.
        _logger.Error(new MediaApplicationException());
    }
}
