/*
 * Implements ICoreMediaService without any native core. ExecuteAsync returns an already completed
 * task whose envelope carries a MediaApplicationFailed error. Subscribe returns a subscription
 * whose four streams are empty and complete as soon as anything subscribes, so callers go through
 * their error and no-event paths.
 */
using System;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;

namespace Pro.CoreApplication.Media.CoreInteraction;
public class StubCoreMediaService : ICoreMediaService
{
    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
    {
        // No request is sent anywhere, and the argument is ignored.
        return Task.FromResult(new ResponseEnvelope { Error = new() { Code = SerializationInterop.RVProtoData.MediaManagement.v1.RequestError.Types.ErrorCode.MediaApplicationFailed, Description = "Failed to connect to media service" } });
    }

    public ICoreMediaSubscription Subscribe(Common.Logging.ILogger logger)
    {
        return new StubCoremediaSubscription();
    }

    private sealed class StubCoremediaSubscription : ICoreMediaSubscription
    {
        public IObservable<SerializationInterop.RVProtoData.MediaManagement.v1.MediaReference> WhenMediaReferenceChanged { get; } = Observable.Empty<SerializationInterop.RVProtoData.MediaManagement.v1.MediaReference>();
        public IObservable<ImportMedia> WhenMediaImported { get; } = Observable.Empty<ImportMedia>();

        public IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; } = Observable.Empty<ConnectionStatus>();

        public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; } = Observable.Empty<MediaManagementStatus>();
    }
}
