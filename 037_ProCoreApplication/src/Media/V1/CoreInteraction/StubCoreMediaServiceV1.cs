/*
 * Stands in for the media service: every request resolves at once to a connection-failure error,
 * and subscriptions expose streams that complete without emitting.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v1;
using Pro.SerializationInterop.RVProtoData.MediaService.v1;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace Pro.CoreApplication.Media.V1.CoreInteraction;

public class StubCoreMediaServiceV1 : ICoreMediaServiceV1
{

    /// <summary>
    /// The returned task is already completed, so callers awaiting it continue synchronously with
    /// the error response.
    /// </summary>
    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
        => Task.FromResult(new ResponseEnvelope
        {
            Error = new RequestError
            {
                Code = RequestError.Types.ErrorCode.ConnectionFailure,
                Description = "Failed to connect to media service"
            }
        });

    /// <summary>
    /// Each call returns a new subscription, which is not IAsyncDisposable and holds no native
    /// resources.
    /// </summary>
    public ICoreMediaSubscriptionV1 Subscribe(ILogger logger) => new StubCoremediaSubscription();


    sealed class StubCoremediaSubscription : ICoreMediaSubscriptionV1
    {
        public IObservable<MediaReference> WhenMediaReferenceChanged { get; } = Observable.Empty<MediaReference>();
        public IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; } = Observable.Empty<ConnectionStatus>();
        public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; } = Observable.Empty<MediaManagementStatus>();
    }
}
