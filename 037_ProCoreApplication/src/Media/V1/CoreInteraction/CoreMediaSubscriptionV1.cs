/*
 * Turns protobuf notifications from native core's media service into three observables: media
 * reference changes, connection status changes and media management status. Generation status
 * notifications are flattened into one status record. The management status stream starts with a
 * default of not generating, not paused, no pause end and zero counts, so new subscribers get a
 * value at once. An end-of-stream notification completes an internal task, which DisposeAsync
 * waits for after asking the core to unsubscribe and before cleanup and subject disposal.
 */
using CoreApplication.Media;
using Pro.Common.Logging;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Pro.CoreApplication.Media.V1.CoreInteraction;

public class CoreMediaSubscriptionV1(nint _coreMediaService, ILogger logger) : CoreMediaServiceSubscriber(_coreMediaService), ICoreMediaSubscriptionV1, IAsyncDisposable
{
    readonly ILogger _logger = logger;
    /// <summary>
    /// Continuations run asynchronously, so the cleanup in DisposeAsync is not run inline on the
    /// thread that delivers end of stream.
    /// </summary>
    readonly TaskCompletionSource _completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
    readonly Subject<MediaReference> _mediaReferenceSubject = new();
    readonly Subject<ConnectionStatus> _connectionStatusSubject = new();
    readonly BehaviorSubject<MediaManagementStatus> _mediaManagementStatusSubject = new(new MediaManagementStatus(false, false, null , 0, 0));


    public IObservable<MediaReference> WhenMediaReferenceChanged => _mediaReferenceSubject;
    public IObservable<ConnectionStatus> WhenConnectionStatusChanged => _connectionStatusSubject;
    public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated => _mediaManagementStatusSubject;

    public async ValueTask DisposeAsync()
    {
        CoreUnsubscribe();
        // Subjects are disposed only after the end-of-stream callback has run.
        await _completion.Task;
        Cleanup();
        _mediaReferenceSubject.Dispose();
        _connectionStatusSubject.Dispose();
        _mediaManagementStatusSubject.Dispose();
    }

    public override void NativeCallback(nint instancePointer)
        => _logger.Error(new MediaApplicationException(instancePointer));

    public override void NativeCallback(byte[] protoData)
    {
        // Parse or publishing errors are logged rather than thrown back into native code, and
        // notification kinds not listed below are dropped.
        try
        {
            var notification = Notification.Parser.ParseFrom(protoData);
            switch (notification.NotificationCase)
            {
                case Notification.NotificationOneofCase.MediaReference:
                    _mediaReferenceSubject.OnNext(notification.MediaReference);
                    break;
                case Notification.NotificationOneofCase.ConnectionStatusConnected:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Connected);
                    break;
                case Notification.NotificationOneofCase.ConnectionStatusDisconected:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Disconected);
                    break;
                case Notification.NotificationOneofCase.ConnectionStatusUnresponsive:
                    _connectionStatusSubject.OnNext(ConnectionStatus.Unresponsive);
                    break;
                case Notification.NotificationOneofCase.EndOfStream:
                    _completion.SetResult();
                    break;

                case Notification.NotificationOneofCase.GenerationStatus:
                    // Generating and paused come from the status case, and the pause end is read
                    // only when paused, as Unix seconds in UTC. Counts default to 0 when
                    // Processing is null, so a paused status with no Processing gives (false,
                    // true, the pause end, 0, 0).
                    _mediaManagementStatusSubject.OnNext(new MediaManagementStatus(
                            notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Generating,
                            notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Paused,
                            notification.GenerationStatus.StatusCase == GenerationStatus.StatusOneofCase.Paused ? DateTimeOffset.FromUnixTimeSeconds((long)notification.GenerationStatus.Paused.UntilTimeUtc).UtcDateTime : null,
                            notification.GenerationStatus.Processing?.Count?? 0,
                            notification.GenerationStatus.Processing?.Total?? 0
                            ));
                    break;
            }
        }
        catch (Exception ex)
        {
            _logger.Error(ex);
        }
    }
    public override void NativeErrorCallback() => _logger.Error(new MediaApplicationException());
}
