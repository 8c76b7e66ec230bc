/*
 * Turns protobuf notifications from native core into an observable of full flag sets that replays
 * the latest set to late subscribers. An end-of-stream notification completes an internal task;
 * DisposeAsync waits on that task, then cleans up and disposes the subject.
 */
using CoreApplication.FeatureFlags;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.FeatureFlags;
using System;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Pro.CoreApplication.FeatureFlag.CoreInteraction;

public class CoreFeatureFlagSubscription(nint instancePointer, Common.Logging.ILogger logger) : CoreFeatureFlagsServiceSubscriber(instancePointer), ICoreFeatureFlagSubscription, IAsyncDisposable
{
    readonly Common.Logging.ILogger _logger = logger;
    /// <summary>
    /// Continuations run asynchronously, so the rest of DisposeAsync does not run inline on the
    /// thread that delivers the end-of-stream callback.
    /// </summary>
    readonly TaskCompletionSource _completion = new(TaskCreationOptions.RunContinuationsAsynchronously);
    readonly ReplaySubject<AllFlags> _featureFlagChengeSubject = new(1);

    public IObservable<AllFlags> WhenServerFlagsChanged => _featureFlagChengeSubject;

    public async ValueTask DisposeAsync()
    {
        // Unsubscribe is skipped when end of stream has already arrived.
        if (_completion.Task.IsCompleted is false)
            CoreUnsubscribe();

        await _completion.Task;
        Cleanup();
        _featureFlagChengeSubject.Dispose();
    }

    public override void NativeCallback(nint instancePointer) => _logger.Error(new FeatureFlagApplicationException(instancePointer));
    public override void NativeCallback(byte[] protoData)
    {
        // Errors while parsing or publishing are logged, not rethrown into native code.
        try
        {
            var notification = Notification.Parser.ParseFrom(protoData);
            switch (notification.NotificationCase)
            {
                case Notification.NotificationOneofCase.AllFlags:
                    _featureFlagChengeSubject.OnNext(notification.AllFlags);
                    break;
                case Notification.NotificationOneofCase.EndOfStream:
                    _completion.SetResult();
                    break;
            }
        }
        catch (System.Exception ex)
        {
            _logger.Error(ex);
        }
    }
    public override void NativeErrorCallback() => _logger.Error(new FeatureFlagApplicationException());
}
