/*
 * Bridges managed calls to a native media core identified by a pointer. ExecuteAsync serializes
 * the request envelope and passes it to SendRequest along with a CallbackReceiver made for that
 * one call. It returns a task that the receiver completes when the core calls back with response
 * bytes, an instance pointer or an error. Subscribe builds a CoreMediaSubscription on the same
 * core pointer and registers it with the disposer before handing it out.
 */
using CoreApplication.Media;
using Google.Protobuf;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using Pro.CoreApplication.CoreInteraction;
using System.Threading.Tasks;
using CoreApplication;
using System;

namespace Pro.CoreApplication.Media.CoreInteraction;

public class CoreMediaService : global::CoreApplication.Media.CoreMediaService, ICoreMediaService
{
    private readonly nint _coreInstance;
    private readonly ISubscriptionDisposer _subscriptionDisposer;

    public CoreMediaService(nint instancePointer, ISubscriptionDisposer subscriptionDisposer)
    {
        _coreInstance = instancePointer;
        _subscriptionDisposer = subscriptionDisposer;
    }

    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
    {
        // RunContinuationsAsynchronously keeps awaiting code from running inline on the thread
        // that delivers the native callback.
        var completor = new TaskCompletionSource<ResponseEnvelope>(TaskCreationOptions.RunContinuationsAsynchronously);
        // Each request gets its own receiver, so each callback completes only the task of the
        // request that created it.
        var receiver = new CallbackReceiver(completor);
        SendRequest(_coreInstance, request.ToByteArray(), receiver);
        return completor.Task;
    }

    public ICoreMediaSubscription Subscribe(Common.Logging.ILogger logger)
    {
        var subscriber = new CoreMediaSubscription(_coreInstance, logger);
        _subscriptionDisposer.RegisterSubscription(subscriber);
        return subscriber;
    }

    private sealed class CallbackReceiver : IManagedNativeCallbackReceiver
    {
        private readonly TaskCompletionSource<ResponseEnvelope> _completor;

        public CallbackReceiver(TaskCompletionSource<ResponseEnvelope> completor)
        {
            _completor = completor;
        }

        public void NativeCallback(nint instancePointer)
        {
            _completor.SetException(new MediaApplicationException(instancePointer));
        }

        public void NativeCallback(byte[] protoData)
        {
            try
            {
                var response = ResponseEnvelope.Parser.ParseFrom(protoData);
                _completor.SetResult(response);
            }
            catch (Exception ex)
            {
                // A response that fails to parse faults the task with the parser's exception
                // instead of throwing inside the callback.
                _completor.SetException(ex);
            }
        }

        public void NativeErrorCallback()
        {
            _completor.SetException(new MediaApplicationException());
        }
    }
}
