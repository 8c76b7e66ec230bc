/*
 * Receives native notifications for one subscription and republishes them as Rx streams. Each
 * payload is parsed as a Notification and routed by its oneof case to a subject. Parse failures,
 * errors from subscriber handlers and native error callbacks are logged, not thrown. Disposal
 * first asks the core to unsubscribe. It then waits until a DisposeComplete notification completes
 * _completion, and only after that runs Cleanup and disposes the subjects.
 */
using Pro.Common.Logging;
using System;
using System.Reactive.Subjects;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Google.Protobuf;
using System.Reactive.Linq;
using CoreApplication.Media;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using System.Threading.Tasks;
using Pro.Common.Utility;

namespace Pro.CoreApplication.Media.CoreInteraction;

public class CoreMediaSubscription : CoreMediaServiceSubscriber, ICoreMediaSubscription, IAsyncDisposable
{
    private readonly ILogger _logger;

    /// <summary>
    /// Set only when a DisposeComplete notification arrives; DisposeAsync awaits it, so disposal
    /// does not finish until the core reports completion.
    /// </summary>
    private readonly TaskCompletionSource _completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly Subject<MediaReference> _mediaReferenceSubject = new();
    private readonly Subject<ImportMedia> _importMediaSubject = new();
    private readonly Subject<ConnectionStatus> _connectionStatusSubject = new();
    /// <summary>
    /// A BehaviorSubject, so late subscribers receive the latest status at once; it starts as not
    /// idle, not paused, no pause time, 0 of 0.
    /// </summary>
    private readonly BehaviorSubject<MediaManagementStatus> _mediaManagementStatusSubject = new(new(false, false, null, 0, 0));

    public CoreMediaSubscription(nint _coreMediaService, ILogger logger) : base(_coreMediaService)
    {
        _logger = logger;
    }

    public IObservable<MediaReference> WhenMediaReferenceChanged => _mediaReferenceSubject;
    public IObservable<ImportMedia> WhenMediaImported => _importMediaSubject;
    public IObservable<ConnectionStatus> WhenConnectionStatusChanged => _connectionStatusSubject;
    public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated => _mediaManagementStatusSubject;
    /// <summary>
    /// The subjects are disposed only after the DisposeComplete notification has been handled and
    /// Cleanup has run.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        CoreUnsubscribe();
        await _completion.Task;
        Cleanup();

        _mediaReferenceSubject.Dispose();
        _importMediaSubject.Dispose();
        _connectionStatusSubject.Dispose();
        _mediaManagementStatusSubject.Dispose();
    }



    public override void NativeCallback(nint instancePointer)
    {
        _logger.Error(new MediaApplicationException(instancePointer));
    }

    public override void NativeCallback(byte[] protoData)
    {
        try
        {
            var notification = Notification.Parser.ParseFrom(protoData);
            // Cases without a handler below reach default and are dropped.
            switch (notification.NotificationCase)
            {
                case Notification.NotificationOneofCase.MediaReference:
                    _mediaReferenceSubject.OnNext(notification.MediaReference);
                    break;
                case Notification.NotificationOneofCase.DisposeComplete:
                    _completion.SetResult();
                    break;
                case Notification.NotificationOneofCase.ConnectionEstablished:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Connected);
                    break;
                case Notification.NotificationOneofCase.ConnectionLost:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Disconected);
                    break;
                case Notification.NotificationOneofCase.ConnectionUnresponsive:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Unresponsive);
                    break;
                case Notification.NotificationOneofCase.GenerationStatus:
                    // Example: a Paused status gives Idle false, Paused true and PausedUntil as
                    // local time converted from the Unix timestamp. Count and Total come from
                    // Processing and fall back to 0 when it is null.
                    _mediaManagementStatusSubject.OnNext(new(
                        Idle: notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Idle,
                        Paused: notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Paused,
                        PausedUntil: notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Paused ? notification.GenerationStatus.Paused.UntilTimeUtc.FromUnixTimestamp().ToLocalTime() : null,
                        Count: notification.GenerationStatus.Processing?.Count ?? 0,
                        Total: notification.GenerationStatus.Processing?.Total ?? 0
                    ));
                    break;
                // ignore unkown protobuf members
                default:
                    break;
            }
        }
        catch (Exception ex)
        {
            // Catches errors from parsing and from OnNext handlers alike, so neither is thrown out
            // of the native callback.
            _logger.Error(ex);
        }
    }

    public override void NativeErrorCallback()
    {
        _logger.Error(new MediaApplicationException());
    }

}
