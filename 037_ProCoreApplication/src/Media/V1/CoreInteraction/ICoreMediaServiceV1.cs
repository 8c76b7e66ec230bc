/*
 * Declares the version 1 core media service. ExecuteAsync sends one v1 request envelope and awaits
 * a v1 response envelope. Subscribe, given a logger, returns observables for changed media
 * references, connection status and media-management status.
 */
using Pro.Common.Logging;
using Pro.CoreApplication.Media.CoreInteraction;
using RequestEnvelope = Pro.SerializationInterop.RVProtoData.MediaService.v1.RequestEnvelope;
using ResponseEnvelope = Pro.SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope;
using MediaReference = Pro.SerializationInterop.RVProtoData.MediaManagement.v1.MediaReference;

namespace Pro.CoreApplication.Media.V1.CoreInteraction;

public interface ICoreMediaServiceV1
{
    /// <summary>
    /// There is one generic call here instead of a method per operation; the kind of request is
    /// carried inside the envelope.
    /// </summary>
    Task<ResponseEnvelope> ExecuteAsync(RequestEnvelope request);
    ICoreMediaSubscriptionV1 Subscribe(
        ILogger logger);
}

public interface ICoreMediaSubscriptionV1
{
    IObservable<MediaReference> WhenMediaReferenceChanged { get; }
    IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; }
    IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; }
}
