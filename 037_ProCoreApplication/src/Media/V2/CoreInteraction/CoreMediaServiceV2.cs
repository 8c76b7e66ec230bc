/*
 * Sends serialized media-service requests to the native core instance and hands out event
 * subscriptions, each registered with the injected subscription disposer.
 */
using CoreApplication;
using CoreApplication.Media;
using Google.Protobuf;
using Pro.CoreApplication.CoreInteraction;
using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;

namespace Pro.CoreApplication.Media.V2.CoreInteraction;

public class CoreMediaServiceV2(nint instancePointer, ISubscriptionDisposer subscriptionDisposer) : global::CoreApplication.Media.CoreMediaServiceV2, ICoreMediaServiceV2
{
    private readonly nint _coreInstance = instancePointer;

    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
    {
        // Continuations run asynchronously, so code awaiting the result does not run on the thread
        // that completes the source; the receiver gets this source and the response parser, and
        // the returned task finishes through it.
        var completion = new TaskCompletionSource<ResponseEnvelope>(TaskCreationOptions.RunContinuationsAsynchronously);
        var receiver = new CallbackReceiver<ResponseEnvelope>(completion, ResponseEnvelope.Parser.ParseFrom);
        SendRequest(_coreInstance, request.ToByteArray(), receiver);
        return completion.Task;
    }

    public ICoreMediaSubscriptionV2 Subscribe(ILogger logger)
    {
        var subscription = new CoreMediaSubscriptionV2(_coreInstance, logger);
        subscriptionDisposer.RegisterSubscription(subscription);
        return subscription;
    }
}
