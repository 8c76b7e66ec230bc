using System;
using System.Threading.Tasks;
using Pro.CoreApplication.CoreInteraction;

namespace Pro.CoreApplication.Media.CoreInteraction;


/// <summary>
/// Callers may get a real core connection or the stub; both report failures inside the reply rather
/// than by throwing.
/// </summary>
public interface ICoreMediaService
{
    /// <summary>
    /// Sends a request to the core and completes the returned task when results have been produced.
    /// </summary>
    /// <param name="request">The request to send.</param>
    Task<SerializationInterop.RVProtoData.MediaService.v1.ResponseEnvelope> ExecuteAsync(SerializationInterop.RVProtoData.MediaService.v1.RequestEnvelope request);
    /// <summary>
    /// The logger receives errors from the subscription's callbacks, since those errors are not
    /// sent through the streams.
    /// </summary>
    ICoreMediaSubscription Subscribe(Common.Logging.ILogger logger);
}



public interface ICoreMediaSubscription
{
    IObservable<SerializationInterop.RVProtoData.MediaManagement.v1.MediaReference> WhenMediaReferenceChanged { get; }
    IObservable<ImportMedia> WhenMediaImported { get; }
    IObservable<ConnectionStatus> WhenConnectionStatusChanged { get; }
    IObservable<MediaManagementStatus> WhenMediaManagementStatusUpdated { get; }
}
