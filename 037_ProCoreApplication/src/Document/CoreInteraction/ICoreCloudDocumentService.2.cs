/*
 * Declares the core-side document service. Load, Patch, Add, Relocate and Remove each send their
 * proto request and await that request's nested Result type. Subscribe, given a logger, returns a
 * subscription with one observable per notification kind.
 */
#pragma warning restore CS8632

using Pro.Common.Logging;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using Pro.SerializationInterop.RVProtoData.Service.Document.Call;

namespace Pro.CoreApplication.Document.CoreInteraction;

public interface ICoreCloudDocumentService
{
    public Task<Load.Types.Result> LoadAsync(Load request);
    public Task<Patch.Types.Result> PatchAsync(Patch request);
    public Task<Add.Types.Result> AddAsync(Add request);
    public Task<Relocate.Types.Result> RelocateAsync(Relocate request);
    public Task<Remove.Types.Result> RemoveAsync(Remove request);
    /// <summary>
    /// The logger is passed to the subscription; the returned object exposes the six notification
    /// observables declared below.
    /// </summary>
    public ICoreCloudDocumentSubscription Subscribe(
        ILogger logger);
}

public interface ICoreCloudDocumentSubscription
{
    IObservable<Notification.Types.Patch> WhenPatchReceived { get; }
    IObservable<Notification.Types.Required> WhenDocumentRequired { get; }
    IObservable<Notification.Types.Added> WhenDocumentAdded { get; }
    IObservable<Notification.Types.Available> WhenDocumentAvailable { get; }
    IObservable<Notification.Types.Moved> WhenDocumentRelocated { get; }
    IObservable<Notification.Types.Removed> WhenDocumentRemoved { get; }
}
