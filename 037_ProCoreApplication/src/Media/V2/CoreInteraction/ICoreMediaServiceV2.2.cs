/*
 * Declares the version 2 core media service. ExecuteAsync sends one v2 request envelope and awaits
 * a v2 response envelope. Subscribe, given a logger, returns observables for media references,
 * connection status and media-management status.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.Media.CoreInteraction;
using RequestEnvelope = Pro.SerializationInterop.RVProtoData.MediaService.v2.RequestEnvelope;
using ResponseEnvelope = Pro.SerializationInterop.RVProtoData.MediaService.v2.ResponseEnvelope;
using MediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v2.MediaReference;

namespace Pro.CoreApplication.Media.V2.CoreInteraction;

public interface ICoreMediaServiceV2
{
    Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request);
    ICoreMediaSubscriptionV2 Subscribe(
        ILogger logger);
}

public interface ICoreMediaSubscriptionV2
{
    IObservable<MediaReference> WhenMediaReferenceChanged { get; }
    /// <summary>
    /// This observable, carrying ImportMediaV2 values, exists only in the v2 subscription; the v1
    /// subscription has no counterpart.
    /// </summary>
    IObservable<ImportMediaV2> WhenMediaImported { get; }
    IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; }
    IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; }
}
