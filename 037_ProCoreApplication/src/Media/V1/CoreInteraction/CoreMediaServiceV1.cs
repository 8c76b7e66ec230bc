/*
 * Bridges managed callers to a native core instance held as a pointer. Each request is serialized
 * to protobuf bytes and passed to the native side with a callback receiver, which parses the reply
 * bytes with the ResponseEnvelope parser and completes the returned task. Subscriptions are opened
 * on the same instance and registered with the shared disposer.
 */
using System.Threading.Tasks;
using CoreApplication;
using Google.Protobuf;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;

namespace Pro.CoreApplication.Media.V1.CoreInteraction;

public class CoreMediaServiceV1 : global::CoreApplication.Media.CoreMediaService, ICoreMediaServiceV1
{
    private readonly IntPtr _coreInstance;
    private readonly ISubscriptionDisposer _subscriptionDisposer;
    
    public CoreMediaServiceV1(IntPtr instancePointer, ISubscriptionDisposer subscriptionDisposer)
    {
        _coreInstance = instancePointer;
        _subscriptionDisposer = subscriptionDisposer;
    }
    
    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
    {
        // RunContinuationsAsynchronously keeps awaiting code from running inline on whichever
        // thread completes the task from the native callback.
        var tcs = new TaskCompletionSource<ResponseEnvelope>(TaskCreationOptions.RunContinuationsAsynchronously);
        var cbr = new CallbackReceiver<ResponseEnvelope>(tcs, ResponseEnvelope.Parser.ParseFrom);
        SendRequest(_coreInstance, request.ToByteArray(), cbr);
        return tcs.Task;
    }

    public ICoreMediaSubscriptionV1 Subscribe(ILogger logger)
    {
        var subscription = new CoreMediaSubscriptionV1(_coreInstance, logger);
        _subscriptionDisposer.RegisterSubscription(subscription);
        return subscription;
    }
}
