/*
 * Service implementation with no core behind it: every request fails and subscriptions never emit.
 */
using System.Reactive.Linq;
using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;
using Pro.SerializationInterop.RVProtoData.MediaService.v2;
using Pro.CoreApplication.Media.CoreInteraction;
using Pro.Common.Logging;
using RequestError = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.RequestError;

namespace Pro.CoreApplication.Media.V2.CoreInteraction;

public class StubCoreMediaServiceV2 : ICoreMediaServiceV2
{
    public Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request)
    {
        // Returns an already completed task holding a RequestFailed error envelope for every
        // request; nothing is sent anywhere.
        return Task.FromResult(new ResponseEnvelope()
        {
            Error = new RequestError()
            {
                Code = RequestError.Types.ErrorCode.RequestFailed,
                Description = "Failed to connect to media service"
            }
        });
    }

    /// <summary>
    /// Each call builds a new subscription; the logger is ignored and nothing is registered for
    /// disposal.
    /// </summary>
    public ICoreMediaSubscriptionV2 Subscribe(ILogger logger) => new StubCoremediaSubscriptionV2();

    private sealed class StubCoremediaSubscriptionV2 : ICoreMediaSubscriptionV2
    {
        /// <summary>
        /// Empty observables complete immediately on subscribe without emitting any value.
        /// </summary>
        public IObservable<MediaReference> WhenMediaReferenceChanged { get; } = Observable.Empty<MediaReference>();
        public IObservable<ImportMediaV2> WhenMediaImported { get; } = Observable.Empty<ImportMediaV2>();
        public IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; } = Observable.Empty<ConnectionStatus>();
        /// <summary>
        /// Unlike the core subscription, whose status stream replays an initial status, this one
        /// yields no status at all.
        /// </summary>
        public IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; } = Observable.Empty<MediaManagementStatus>();
        public IObservable<SmartPlaylistMembershipSnapshot> WhenSmartPlaylistMembershipChanged { get; } = Observable.Empty<SmartPlaylistMembershipSnapshot>();
        public IObservable<IReadOnlyList<string>> WhenMediaNotMovedToTrash { get; } = Observable.Empty<IReadOnlyList<string>>();
        public IObservable<UnmanagedMediaImportProgress> WhenUnmanagedMediaImportProgressChanged { get; } = Observable.Empty<UnmanagedMediaImportProgress>();

        /// <summary>
        /// Holds no resources, so disposal completes at once.
        /// </summary>
        public ValueTask DisposeAsync() => ValueTask.CompletedTask;
    }
}
