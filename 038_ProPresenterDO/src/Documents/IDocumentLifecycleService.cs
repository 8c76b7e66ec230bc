using System.Threading.Tasks;
using Pro.CoreApplication.Document;

namespace ProPresenter.DO.Documents;

/// <summary>
/// The single owner of "load/materialize a visual document once and keep it".
/// </summary>
public interface IDocumentLifecycleService
{
    /// <summary>Registers how to materialize this document type and how to reverse it.</summary>
    void RegisterSource(DocumentType documentType, IDocumentResidencySource source);

    /// <summary>
    /// Records that the document's app-level vm has been unloaded OUTSIDE of eviction.
    /// </summary>
    void MarkUnloaded(System.Guid documentId, DocumentType documentType);

    /// <summary>
    /// Drops all lifecycle state for a document that ceased to exist.
    /// </summary>
    void Forget(System.Guid documentId);

    /// <summary>Acquires (increments) the lease on a document's app-level vm.</summary>
    IDocumentLease Acquire(System.Guid documentId);

    /// <summary>
    /// Asynchronous form of <see cref="Acquire"/>.
    /// </summary>
    Task<IDocumentLease> AcquireAsync(System.Guid documentId);

    /// <summary>
    /// Registers UI interest in a document's vm without taking any long-lived hold.
    /// </summary>
    IDocumentInterest CreateInterest();

    /// <summary>
    /// Meant for resident vms that nothing still uses, and returns whether an unload happened.
    /// stillEvictable, when given, is a final veto checked at the moment of unloading, for state
    /// that may change between deciding and acting. Null means no extra check. Per the source
    /// contract, PublishUnloaded runs once before Unload, and MarkUnloaded is only for unloads that
    /// happen outside this eviction path.
    /// </summary>
    bool TryUnloadUnused(System.Guid documentId, System.Func<bool> stillEvictable = null);

    /// <summary>True when the service currently holds a loaded vm for this document.</summary>
    bool IsResident(System.Guid documentId);

    /// <summary>Outstanding lease count for a document.</summary>
    int LeaseCount(System.Guid documentId);

    /// <summary>
    /// Count of loaded vms of a type.
    /// </summary>
    int ResidentCount(DocumentType documentType);
}

/// <summary>
/// Implemented by the per-type owner that knows how to materialize a document's single app-level
/// vm and how to reverse that.
/// </summary>
public interface IDocumentResidencySource
{
    /// <summary>
    /// Materializes the document's app-level vm.
    /// Returns true when a vm is resident afterwards.
    /// </summary>
    bool TryMaterialize(System.Guid documentId);

    /// <summary>Called once after a vm has been materialized.</summary>
    void PublishMaterialized(System.Guid documentId);

    /// <summary>
    /// Called once before a vm is unloaded.
    /// </summary>
    void PublishUnloaded(System.Guid documentId);

    /// <summary>
    /// Releases the lifecycle-held presentation when it is no longer used.
    /// </summary>
    void ReleaseUnused(System.Guid documentId);

    /// <summary>
    /// Destroys the app-level vm of the document.
    /// </summary>
    bool Unload(System.Guid documentId);
}
